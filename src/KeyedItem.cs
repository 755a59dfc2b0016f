/*
 * Holds an item with an order position, a numeric ID, a name, a display flag and a key. The
 * constructors build the key by appending random values from 1 to 15, formatted through a resolved
 * format string. The values come from one generator that all instances share, and each draw
 * happens under a lock. When the item is linked to an ItemList, TrySetName and TrySetId check that
 * list's ContainsName and ContainsId and refuse duplicates. Sorting uses the name through
 * CompareTo.
 */
using System;


	public sealed class KeyedItem : IComparable
	{
        #region 常数

        /// <summary>
        /// 获取 Byte 类型的上限数值
        /// </summary>
        internal static int GetMaxLength()
        {
            // Returns 255.
            return (Byte.MaxValue);
        }

		#endregion

        #region 随机数

        /// <summary>
        /// All instances share this generator. System.Random is not thread-safe, so every draw is
        /// made while holding _randomLock.
        /// </summary>
        private static readonly Random _random = new Random();
        private static readonly object _randomLock = new object();

        #endregion
 
        #region 默认构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public KeyedItem()
        {
            this.OrderID = 0;
            this.ID  = 1;
            this.Name = null;
            this.Key = string.Empty;
            this.ShowMask = false;

            // The lock keeps constructors running on different threads from using the shared
            // generator at the same time.
            lock (_randomLock)
            {
                //生成10位数长度的密钥
                for (int i = 0; i < 10; i++)
                {
                    // Next(1, 16) yields 1 to 15, because the upper bound is exclusive. Each value
                    // is formatted and appended, so the key gets ten such pieces.
                    this.Key += string.Format(ObfuscatedStrings.ResolveString(-162132497), _random.Next(1, 16));  // 下限为1，确保生成的数不为0
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public KeyedItem(int n)
        {
            // OrderID is not assigned here, so it keeps the field default of 0, the same value the
            // other constructor sets.
            this.ID  = 1;
            this.Name = null;
            this.Key = string.Empty;
            this.ShowMask = false;

            // If n is zero or negative the loop does not run and Key stays an empty string.
            lock (_randomLock)
            {
                //生成n位长度的密钥
                for (int i = 0; i < n; i++)
                {
                    this.Key += string.Format(ObfuscatedStrings.ResolveString(-162132497), _random.Next(1, 16));  // 下限为1，确保生成的数不为0
                }
            }
        }

        #endregion

        #region 属性

        #region 该成员在集合中的位置属性

        private int _orderID;

        /// <summary>
        /// 该成员在用户定义的一组对象集合中的位置
        /// </summary>
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                this._orderID = value;
            }
        }

        #endregion

        #region 关键数值属性

        private int _id;

        /// <summary>
        /// 成员的关键数值属性，相同的数值对于集合来说是非法的
        /// </summary>
        public int ID
        {
            get
            {
                return this._id ;
            }
            set
            {
                this._id  = value;
            }
        }

        #endregion

        #region 名称属性
        private string _name;

        /// <summary>
        /// 成员的名称属性，相同的名称属性对集合来说是畅通的
        /// </summary>
        public string Name
        {
            get
            {
                return this._name ;
            }
            set
            {
                this._name = value;
            }
        }
        #endregion

        #region 数据密钥属性

        private string _key;

        /// <summary>
        /// 数据密钥属性，在该列表中所有的密钥都必须是唯一的
        /// </summary>
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }
        #endregion

        #region 是否显示掩码

        private bool _showmask;

        /// <summary>
        /// 是否显示掩码
        /// </summary>
        public bool ShowMask
        {
            get
            {
                return this._showmask;
            }
            set
            {
                this._showmask = value;
            }
        }

        #endregion

        #region 关联属性

        /// <summary>
        /// Null while the item is linked to no list; in that case TrySetName and TrySetId accept
        /// any value.
        /// </summary>
        private ItemList _allfixeddatamanager;

        /// <summary>
        /// 关联列表类
        /// </summary>
        internal ItemList GetValidator()
        {
            return this._allfixeddatamanager;
        }
        internal void SetValidator(ItemList value)
        {
            this._allfixeddatamanager = value;
        }
        #endregion


        #endregion


        #region 公共方法


        /// <summary>
        /// Returns false and leaves Name unchanged when the linked list reports the name as
        /// present. With no linked list, the name is always taken.
        /// </summary>
        public bool TrySetName(string setname)
        {
            if (this.GetValidator() != null)
            {
                //判定重复名称
                if (!this.GetValidator().ContainsName(setname))
                {
                    this.Name = setname;
                    return true;
                }
            }
            else
            {
                this.Name = setname;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Works like TrySetName but checks the ID with ContainsId, and leaves ID unchanged when it
        /// is refused.
        /// </summary>
        public bool TrySetId(int setId)
        {
            if (this.GetValidator() != null)
            {
                //判定重复编号
                if (!this.GetValidator().ContainsId(setId))
                {
                    this.ID = setId;
                    return true;
                }
            }
            else
            {
                this.ID = setId;
                return true;
            }
            return false;
        }
        #endregion

        #region IComparable 成员
        /// <summary>
        /// 比较BaseClass类的对象大小
        /// </summary>
        /// <param name="obj">给定的BaseClass成员对象</param>
        /// <returns>对比结果</returns>
        public int CompareTo(object obj)
        {
            // The as cast yields null for a null argument or a non-KeyedItem, which falls through
            // to the return of 1.
            KeyedItem temp = obj as KeyedItem;   //把类obj实例转换为BaseClass类型

            // string.Compare treats null as smaller than any string, so items with no name sort
            // first.
            if (temp != null)
                return string.Compare(this.Name, temp.Name);	//比较传入的BaseClass数据对象的名称属性和当前数据对对象是否一样

            // Anything that is not a KeyedItem, including null, sorts as smaller than this item.
            return 1;
        }

        #endregion
    }
