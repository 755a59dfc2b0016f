/*
 * Holds a record with a code, a label, an ItemDetail, an array of FrequencyRange segments and a
 * rank. The constructor fills the detail and all five segment slots with new objects, so none of
 * them is null at first. The setters can replace any of these values afterwards. CompareTo orders
 * records by label.
 */
using System;


    /// <summary>
    /// 电台目录成员 的摘要
    /// </summary>
    public sealed class SortableRecord : IComparable
    {
		#region 属性

		private int _number;
        private string _name;
        private ItemDetail _masterControlData;
        /// <summary>
        /// Set to five elements by the constructor. SetSegments can replace it with an array of any
        /// length, or with null.
        /// </summary>
        private FrequencyRange[] _whereChannels;
        private int _signalSource;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SortableRecord()
        {
            this.SetDetail(new ItemDetail());
            // Each of the five slots is filled below, so indexes 0 to 4 are non-null after
            // construction.
            this.SetSegments(new FrequencyRange[5]);
            this.Segments()[0] = new FrequencyRange();
            this.Segments()[1] = new FrequencyRange();
            this.Segments()[2] = new FrequencyRange();
            this.Segments()[3] = new FrequencyRange();
            this.Segments()[4] = new FrequencyRange();
        }

        #endregion

        //编号
        public int Code()
        {
            return this._number;
        }
        public void SetCode(int value)
        {
            this._number = value;
        }

		#region 名称属性

        public string Label()
        {
            return this._name;
        }
        public void SetLabel(string value)
        {
            this._name = value;
        }

		#endregion

		#region 母授纪录属性
		/// <summary>
		/// 母授纪录属性
		/// </summary>
		public ItemDetail Detail()
        {
            return this._masterControlData;
        }
        public void SetDetail(ItemDetail value)
        {
            this._masterControlData = value;
        }
		#endregion

		#region 信道属性
		/// <summary>
		/// 信道属性
		/// </summary>
		public FrequencyRange[] Segments()
        {
            return this._whereChannels;
        }
        public void SetSegments(FrequencyRange[] value)
        {
            this._whereChannels = value;
        }
		#endregion

        #region 数字信号塔台属性
        /// <summary>
		/// 数字信号塔台属性
		/// </summary>
        public int Rank()
        {
            return this._signalSource;
        }
        public void SetRank(int value)
        {
            this._signalSource=value;
        }
        #endregion

        #region IComparable 成员

        public int CompareTo(object obj)
        {
            SortableRecord temp = obj as SortableRecord;   //把类obj实例转换为FixedInfo类型

            // Uses culture-sensitive string comparison. A null label on the other record sorts
            // before any string.
            if (temp != null)
				return Label().CompareTo(temp.Label());	//比较传入的BaseClass数据对象的名称属性和当前数据对对象是否一样

			// A null argument, or one that is not a SortableRecord, sorts as smaller than this
			// record.
			return 1;
		}

		#endregion
	}
