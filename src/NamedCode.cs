/*
 * Builds id/name pairs from channel and entry lists and folds a reserved flag into bit 128 of each
 * id through EncodeId, while IsReservedId reads that flag back. Instances sort by encoded id and
 * then by name, and two instances are equal only when both match. A shared default instance is
 * built once in the static constructor from the channel default id and a localized name, and it is
 * exposed internally through GetDefault.
 */
using System;
using System.Collections.Generic;

    /// <summary>
    /// 类型
    /// </summary>
    public sealed class NamedCode : IComparable<NamedCode>, IEquatable<NamedCode>
    {
        private int id;
        private string name;
        private static NamedCode defaultCode;
        static NamedCode(){
            // The static constructor runs once, before the type is first used, and it marks the
            // default as reserved so that its id gets bit 128.
            SetDefault(new NamedCode(ChannelItem.GetDefaultId(), Localizer.GetTextByCode(3609), true));
        }
        /// <summary>
        /// 实例
        /// </summary>
	    public NamedCode(int id, string name, bool reserved)
	    {
	        // ID stores the encoded value, not the raw id that was passed in.
	        this.ID = EncodeId(id, reserved); 
	        this.Name = name;
	    }
        /// <summary>
        /// 编号
        /// </summary>
        public int ID{ get{return this.id;} private set{this.id=value;} }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name{ get{return this.name;} private set{this.name=value;} }
        internal static NamedCode GetDefault(){
            return defaultCode;
        }
        private static void SetDefault(NamedCode code){
            defaultCode=code;
        }
        /// <summary>
        /// 获取类型列表
        /// </summary>
        public static List<NamedCode> CreateFromLists(List<ChannelItem> channels, List<Entry> entries){
            var result=new List<NamedCode>();
            if(channels!=null){
                foreach(var channel in channels){
                    // Channels are added first and marked reserved, entries follow unreserved, and
                    // a null list is skipped.
                    result.Add(new NamedCode(channel.ID, channel.Name, true));
                }
            }
            if(entries!=null){
                foreach(var entry in entries){
                    result.Add(new NamedCode(entry.ID, entry.Name, false));
                }
            }
            return result;
        }
        /// <summary>
        /// 返回类型
        /// </summary>
        public static int EncodeId(int id, bool reserved){
            int value=id;
            // Both 255 and 127 become 255 whatever the flag, so EncodeId(127, false) returns 255.
            if(255==value)
                return 255;
            switch(id){
                case 127:
                return 255;
                default:
                break;
            }
            // For example, EncodeId(5, true) gives 133 and EncodeId(133, false) gives 5. Clearing
            // keeps only the low seven bits, so EncodeId(300, false) gives 44.
            return reserved?(id|128):(id&127);
        }
        /// <summary>
        /// 判断类型
        /// </summary>
		public static bool IsReservedId(int id){
		    switch(id){
                case 255:
                return true;
                default:
                break;
            }
            switch(id){
                case 127:
                return true;
                default:
                break;
            }
            // The masked value is either 0 or 128, so this is true exactly when bit 128 is set:
            // 133 is reserved and 5 is not.
            return (id&128)>1;
		}
        /// <summary>
        /// 比较类型大小
        /// </summary>
        public int CompareTo(NamedCode other)
        {
            // Equal ids fall back to comparing names, which orders same-id codes by name.
            if(ID==other.ID){
                return Name.CompareTo(other.Name);
            }else{
                return ID.CompareTo(other.ID);
            }
        }//CompareTo
        /// <summary>
        /// 进行类型的判断
        /// </summary>
        public bool Equals(NamedCode other){
            // Both the encoded id and the name must match for equality.
            if(ID!=other.ID||!Name.Equals(other.Name)){
                return false;
            }
            return true;
        }
	}//Class
