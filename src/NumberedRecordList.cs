/*
 * Holds ItemGroup entries up to a fixed capacity. Each entry gets a unique ID and a name made by
 * formatting ID+1 with the given format string. AddItem keeps the group's own ID when it is free,
 * and otherwise takes the lowest free ID searching upward from 0. All lookups scan the stored
 * groups linearly. GetOptions returns ID and name pairs, with a 0xFF entry of localized text
 * placed first when showall is true. Short-named members forward to these methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;

	/// <summary>
	/// CallFrameCollection 的摘要
	/// </summary>
	public sealed class NumberedRecordList : CollectionBase
	{
		#region 属性
		
		/// <summary>
		/// Format string applied to ID+1 to make each name. For example, a format of "00" turns ID
		/// 0 into "01".
		/// </summary>
		private string _numberFormatString;
		/// <summary>
		/// Maximum number of groups; the free-ID search also stops when it reaches this value.
		/// </summary>
		private int _count;

		#endregion

		#region 公共方法

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="f"></param>
        /// <param name="count"></param>
        public NumberedRecordList(string f, int count)
        {
            this._numberFormatString = f;
            this._count = count;
            //执行父类CollectionBase中的Clear方法
            base.InnerList.Clear();
        }

        /// <summary>
        /// 是否允许增加新成员
        /// </summary>
        /// <returns></returns>
        // The project tree's names: whether an entry can be added, and adding one.
        public bool CanGroup() { return HasCapacity(); }
        /// <summary>
        /// Calls AddItem directly and returns its result.
        /// </summary>
        public bool fbs(ItemGroup items) { return AddItem(items); }

        public bool HasCapacity()
        {
            // True only while fewer than _count groups are held. A capacity of zero or less never
            // admits a group.
            if (base.InnerList != null)
                if (base.InnerList.Count < _count)
                    return true;
            return false;
        }

        /// <summary>
        /// 增加集合成员
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool AddItem(ItemGroup items)
        {
            try
            {
                if (HasCapacity())
                {
                    // The group's own ID is kept if no entry uses it. If it is taken, the search
                    // restarts from 0.
                    int temp = items.GetId();
                    if (HasNumber(temp))
                        temp = 0;

                    //从低到高寻找一个有效的值
                    while (HasNumber(temp))
                    {
                        temp += 1;
                        // Stops once temp reaches _count, so the search never climbs past the
                        // capacity.
                        if (temp >= _count)
                            break;
                    }

                    items.SetId(temp);
                    // The name is rewritten on every add, so any name the group had before is
                    // replaced by the formatted ID+1.
                    items.SetName((temp + 1).ToString(this._numberFormatString));
                    base.InnerList.Add(items);
                    return true;
                }
            }
            catch { }
            // Reached when the list is full or any step above threw. The exception is swallowed,
            // and the group's ID and name may already have changed.
            return false;
        }

		/// <summary>
		/// 遍历所有成员，始终返回false
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public bool ScanItems(string name)
		{
			//循环查看信道中的所有数据
            foreach (ItemGroup t in base.InnerList)
            { }
            // The loop body is empty, so this returns false for every input.
            return false;
		}

		/// <summary>
		/// 根据数值判断某成员是否存在
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool HasNumber(int key)
		{
            //循环查看信道中的所有数据
            foreach (ItemGroup t in base.InnerList)
            {
                // AddItem calls this once per candidate ID, so adding a group costs a scan per ID
                // it tries.
                int tjs = t.GetId();

                //判断是否相同
                if (tjs.Equals(key))
				{
					return true;	//找到同名的
				}
			}

			return false;	//正常结束循环，说明没有同名的
		}

        /// <summary>
		/// 查找和指定键相同的名称，并返回成员
		/// </summary>
		/// <param name="name">要查找的同名成员</param>
		/// <returns>相同name的成员</returns>
		public ItemGroup FindByName(string name)
        {
            ItemGroup p = null;
            //循环查看信道中的所有数据
            foreach (ItemGroup t in base.InnerList)
            {
                p = t;

                //判断是否相同
                if (p.GetName().Equals(name))
                {
                    return p;		//找到同名的，直接返回
                }
            }

            return null;   //如果正常执行完，则说明没有同名的
        }


        /// <summary>
        /// 查找和指定键相同的数值，并返回对应的成员
        /// </summary>
        /// <param name="key">要查找的同指定数据</param>
        /// <returns>相同key的成员</returns>
        public ItemGroup FindByNumber(int key)
        {
            ItemGroup psp = null;

            //循环查看信道中的所有数据
            foreach (ItemGroup t in base.InnerList)
            {
                psp = t;
                int tjs = psp.GetId();

                //判断是否相同
                if (tjs.Equals(key))
                    return psp;		//找到同名的，则直接返回
            }

            return null;   //如果正常执行完，则说明没有同指定数据的psp==null
        }

        /// <summary>
        /// 把当前集合转化为列表数据
        /// </summary>
        /// <returns>成员列表数据</returns>
        public List<ItemGroup> ToList()
        {
            ItemGroup database;

            //实例化一个泛型集合类
            List<ItemGroup> allCallFrame = new List<ItemGroup>();

            foreach (ItemGroup t in base.InnerList)
            {
                database = t;

                //把CallFrame成员增加到泛型集合类中
                allCallFrame.Add(database);
            }

            return allCallFrame;
        }

        /// <summary>
        /// 把当前集合转化为列表数据
        /// </summary>
        /// <returns>成员列表数据</returns>
        public List<KeyValuePair<int, string>> GetOptions(bool showall)
        {
            ItemGroup database = null;

            //实例化一个泛型集合类
            List<KeyValuePair<int, string>> allCallFrame = new List<KeyValuePair<int, string>>();

            // When showall is true, the 0xFF entry comes before every group. When it is false, the
            // list holds only the groups.
            if (showall)
            {
                allCallFrame.Add(new KeyValuePair<int, string>(0xFF, Localizer.GetTextByCode(1824)));
            }
            foreach (ItemGroup t in base.InnerList)
            {
                database = t;

                //把CallFrame成员增加到泛型集合类中
                allCallFrame.Add(new KeyValuePair<int, string>(database.GetId(), database.GetName()));
            }

            return allCallFrame;
        }

        public List<KeyValuePair<int, string>> GetItems(bool showall)
        {
            // Same result as GetOptions with the same argument.
            return GetOptions(showall);
        }

        /// <summary>
        /// 把当前集合按名称属性从小到大排序
        /// </summary>
        public void SortItems()
        {
            if (this.Count > 1)
            {
                // With no comparer, ArrayList.Sort relies on each group's IComparable
                // implementation. Lists of 0 or 1 entries are left unchanged.
                base.InnerList.Sort();
            }
        }
        /// <summary>
        /// 移除指定的对象
        /// </summary>
        /// <param name="allData">移除的对象</param>
        public void RemoveItem(ItemGroup allData)
        {
            // Removes the first matching group and ignores one that is absent. The freed ID can be
            // reused by the next AddItem.
            base.InnerList.Remove(allData);
        }

        // The project window's names: finding an entry by its tree node, and sorting.
        public ItemGroup hlt(string name) { return FindByName(name); }
        /// <summary>
        /// Forwards to SortItems.
        /// </summary>
        public void hlr() { SortItems(); }

		#endregion
	}
