	/// <summary>
	/// 唯一键 的摘要
	/// </summary>
    internal sealed class NumberKey
    {
        /// <summary>
        /// Wraps an integer key together with a fixed FieldFlags reference. Equals, the == and !=
        /// operators, GetHashCode and ToString all use only the integer. Two keys with different
        /// parents therefore compare equal when their numbers match. SetNumber changes the number,
        /// and the hash code changes with it, so a key should not be renumbered while it is stored
        /// in a hash-based collection.
        /// </summary>
        private readonly FieldFlags doesUserControlAccessFixedData_;
        /// <summary>
        /// The only value used by equality, hashing and ToString.
        /// </summary>
        private int keyvalue_;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NumberKey(int value, FieldFlags doesUserControlAccessFixedData)
        {
            this.keyvalue_  = value;
            this.doesUserControlAccessFixedData_ = doesUserControlAccessFixedData;
        }

        public FieldFlags Parent()
        {
            return this.doesUserControlAccessFixedData_;
        }

        //键值
        public int Number()
        {
            return this.keyvalue_;
        }
        public void SetNumber(int value)
        {
            this.keyvalue_ = value;
        }

		/// <summary>
		/// 重写Equals方法（Override）
		/// </summary>
		/// <param name="obj">传入比较的对象实例</param>
		/// <returns>是否一致</returns>
		public override bool Equals(object obj)
		{
            object o=obj;

 
            // A null argument or one of another type fails the is test and returns false.
            if (o is NumberKey)
			{
                    return MatchesNumber((NumberKey)obj);
            }

			return false;
		}

		/// <summary>
		/// 判断键值是否相同
		/// </summary>
		/// <param name="key">传入比较的键对象实例</param>
		/// <returns>是否相同</returns>
        public bool MatchesNumber(NumberKey key)
		{
            NumberKey p = key;
            // Reads the other key's private field directly. A null argument throws
            // NullReferenceException, which the == operator avoids by checking for null first.
            if (p.keyvalue_ == this.keyvalue_)
				return true;

			return false;
		}

		/// <summary>
		/// 对运算符“==”的重载
		/// </summary>
		/// <param name="key1">传入比较的键对象实例1</param>
		/// <param name="key2">传入比较的键对象实例2</param>
		/// <returns>是否相同</returns>
        public static bool operator ==(NumberKey key1, NumberKey key2)
        {
            NumberKey p1 = key1;
            NumberKey p2 = key2;
            // ReferenceEquals avoids calling this operator recursively. Two nulls, or the same
            // instance twice, count as equal.
            if (object.ReferenceEquals(p1, p2))
                return true;
            // If exactly one side is null, the keys are unequal.
            if (object.ReferenceEquals(p1, null) || object.ReferenceEquals(p2, null))
                return false;
            return p1.MatchesNumber(p2);
        }

        /// <summary>
        /// 对运算符“!=”的重载
        /// </summary>
        /// <param name="key1">传入比较的键对象实例1</param>
        /// <param name="key2">传入比较的键对象实例2</param>
        /// <returns>是否不相同</returns>
        public static bool operator !=(NumberKey key1, NumberKey key2)
        {
            NumberKey psp1 =key1;
            NumberKey psp2 =key2;
            // Negates ==, so null handling is the same for both operators.
            return !(psp1 == psp2);
        }

		/// <summary>
		/// 重写GetHashCode方法（Override）
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
            // Hashes the integer alone, which matches Equals ignoring the parent.
            return this.keyvalue_.GetHashCode();
		}

		/// <summary>
		/// 重写ToString方法（Override）
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
            // For example, a key of 12 gives "12".
            return this.keyvalue_.ToString();
		}
	}
