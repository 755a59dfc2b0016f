/*
 * A price tier with a code, a name, a minimum quantity, a discount rate and a price range. New
 * tiers default to code 0, quantity 1, rate 0 and a price range of 1000 to 1500. Tiers sort by
 * name through IComparable. The tier name is not set by the constructor, so it starts null.
 */
using System;

public sealed class PriceTier : ICloneable, IComparable
{
        private int tierCode;
        private string tierName;
        private int minQuantity;
        private int discountRate;
        private decimal lowerPrice;
        private decimal upperPrice;

        /// <summary>
        /// 建構子
        /// </summary>
        public PriceTier()
        {
            this.SetTierCode(0);
            this.SetMinQuantity(1);
            this.SetDiscountRate(0);
            this.SetLowerPrice(1000.0m);
            this.SetUpperPrice(1500.0m);
        }
        /// <summary>
        /// 等級代碼
        /// </summary>
        public int GetTierCode()
        {
            return this.tierCode;
        }
        public void SetTierCode(int value)
        {
            this.tierCode = value;
        }
        /// <summary>
        /// 等級名稱
        /// </summary>
        public string GetTierName()
        {
            return this.tierName;
        }
        public void SetTierName(string value)
        {
            this.tierName = value;
        }
        /// <summary>
        /// 最低數量
        /// </summary>
        public int GetMinQuantity()
        {
            return this.minQuantity;
        }
        public void SetMinQuantity(int value)
        {
            this.minQuantity = value;
        }
        /// <summary>
        /// 折扣率
        /// </summary>
        public int GetDiscountRate()
        {
            return this.discountRate;
        }
        public void SetDiscountRate(int value)
        {
            this.discountRate = value;
        }
        /// <summary>
        /// 價格下限
        /// </summary>
        public decimal GetLowerPrice()
        {
            return this.lowerPrice;
        }
        public void SetLowerPrice(decimal value)
        {
            this.lowerPrice = value;
        }
        /// <summary>
        /// 價格上限
        /// </summary>
        public decimal GetUpperPrice()
        {
            return this.upperPrice;
        }
        public void SetUpperPrice(decimal value)
        {
            this.upperPrice = value;
        }

        /// <summary>
        /// 建立新的預設實例
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Returns a fresh tier with constructor defaults; none of this tier's values, name
            // included, are carried over.
            PriceTier priceTier = new PriceTier();

            return priceTier;
        }

        /// <summary>
        /// 依名稱比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // A null or non-PriceTier argument returns 1, which sorts this tier after it.
            PriceTier priceTier = obj as PriceTier;

            if (priceTier == null)
                return 1;

            // This tier's name must be set first, since tierName starts null and calling CompareTo
            // on it would throw. An argument with a null name compares lower, because
            // string.CompareTo returns 1 for null.
            return GetTierName().CompareTo(priceTier.GetTierName());
        }
}
