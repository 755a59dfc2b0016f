/*
 * Describes one entry with a signal type, call type, ID, name, tone, sort key, priority and
 * encoded value. The static constructor builds one shared default with the empty ID 0xffff, and
 * CreateDefault builds a separate instance of the same shape. When the call type is All, reads and
 * writes of the encoded value use a fixed all-ones value sized by the signal type. Instances sort
 * by signal type first, then by name.
 */
using System;
using BFDX.DP015P2.BaseClass.Datas;

    public sealed class ChannelInfo : ICloneable, IComparable
    {
        private int encodedValue;
        /// <summary>
        /// Built once and returned by GetDefault, so every caller gets this same object and a
        /// change made through one caller is seen by all of them.
        /// </summary>
        private static ChannelInfo defaultChannel;
        private SignalCatalog tone;
        private CallTypes callType;
        private SignalTypes signalType;
        private int id;
        private string name;
        private int sortKey;
        private int priority;

        static ChannelInfo()
        {
            ChannelInfo.defaultChannel = new ChannelInfo();
            ChannelInfo.defaultChannel.SetSignalType(SignalTypes.Digital);
            ChannelInfo.defaultChannel.SetCallType(CallTypes.None);
            ChannelInfo.defaultChannel.Name = Localizer.GetTextByCode(2105);
            ChannelInfo.defaultChannel.ID = ChannelInfo.GetEmptyId();
        }

        internal static int GetEmptyId()
        {
            return 0xffff;
        }

        internal static int GetDefaultSmallId()
        {
            return 0xff;
        }

        internal static ChannelInfo GetDefault()
        {
            return ChannelInfo.defaultChannel;
        }

        /// <summary>
        /// Returns a new instance on each call, so a caller can change it without touching the
        /// shared default; its name comes from a different text code.
        /// </summary>
        internal static ChannelInfo CreateDefault()
        {
            ChannelInfo local1 = new ChannelInfo();
            local1.ID = ChannelInfo.GetEmptyId();
            local1.SetSignalType(SignalTypes.Digital);
            local1.SetCallType(CallTypes.None);
            local1.Name = Localizer.GetTextByCode(3630);
            return local1;
        }

        internal SignalCatalog GetTone()
        {
            return this.tone;
        }

        internal void SetTone(SignalCatalog catalog1)
        {
            this.tone = catalog1;
        }

        internal CallTypes GetCallType()
        {
            return this.callType;
        }

        internal void SetCallType(CallTypes local1)
        {
            this.callType = local1;
        }

        internal SignalTypes GetSignalType()
        {
            return this.signalType;
        }

        internal void SetSignalType(SignalTypes local1)
        {
            this.signalType = local1;
        }

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// With call type All the stored field is ignored: Analog yields 0xffff and every other
        /// signal type yields 0xffffff. Any other call type returns the field as stored.
        /// </summary>
        internal int GetEncodedValue()
        {
            if (this.GetCallType() != CallTypes.All)
            {
                return this.encodedValue;
            }
            if (this.GetSignalType() != SignalTypes.Analog)
            {
                return 0xffffff;
            }
            return 0xffff;
        }

        /// <summary>
        /// Under call type All the argument is discarded, so SetEncodedValue(5) on a Digital entry
        /// stores 0xffffff. Set the call and signal types before calling this, because changing
        /// them later does not recompute the stored field.
        /// </summary>
        internal void SetEncodedValue(int num2)
        {
            if (this.GetCallType() == CallTypes.All)
            {
                if (this.GetSignalType() == SignalTypes.Analog)
                {
                    this.encodedValue = 0xffff;
                    return;
                }
                this.encodedValue = 0xffffff;
                return;
            }
            this.encodedValue = num2;
        }

        internal int GetSortKey()
        {
            return this.sortKey;
        }

        internal void SetSortKey(int num2)
        {
            this.sortKey = num2;
        }

        internal int GetPriority()
        {
            return this.priority;
        }

        internal void SetPriority(int num2)
        {
            this.priority = num2;
        }

        public object Clone()
        {
            ChannelInfo local1 = new ChannelInfo();
            local1.SetCallType(this.GetCallType());
            local1.SetSignalType(this.GetSignalType());
            local1.Name = this.Name;
            local1.ID = this.ID;
            // Copies the raw field instead of calling SetEncodedValue, so the value stays exactly
            // as it was even when the call type is All.
            local1.encodedValue = this.encodedValue;
            local1.SetTone(this.GetTone());
            local1.SetSortKey(this.GetSortKey());
            local1.SetPriority(this.GetPriority());
            return local1;
        }

        /// <summary>
        /// A null or non-ChannelInfo argument returns 1, which places this instance after it.
        /// Entries with the same signal type are ordered by a culture-sensitive name comparison,
        /// and others by the order of the SignalTypes values.
        /// </summary>
        public int CompareTo(object obj)
        {
            ChannelInfo local1 = obj as ChannelInfo;
            if (local1 == null)
            {
                return 1;
            }
            if (local1.GetSignalType() == this.GetSignalType())
            {
                return this.Name.CompareTo(local1.Name);
            }
            return this.GetSignalType().CompareTo(local1.GetSignalType());
        }
    }
