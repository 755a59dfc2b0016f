/*
 * Builds the report content for one device model by adding a fixed series of parts to the
 * DataFilter base, in order, using the ControlFactory's metric source and localized text. Two
 * parts, a GridLayout and a StringField, are kept in fields instead and exposed through the
 * KeySettings and Signals overrides. GridLayout fills arrays sized by metrics with fixed start
 * values. HeaderRecord cuts the product name to 16 characters and records the local date, time and
 * UTC offset at the moment it is built.
 */
using System;

internal sealed partial class ReportDocument
{
    private sealed class ElementBuilder : DataFilter
    {
        private GridLayout layout;

        private StringField field;
        /// <summary>
        /// The setter casts with as, so assigning a Descriptor that is not a GridLayout stores
        /// null.
        /// </summary>
        public override Descriptor KeySettings { get { return layout; } set { layout = value as GridLayout; } }
        /// <summary>
        /// The setter casts with as, so assigning a SignalCatalog that is not a StringField stores
        /// null.
        /// </summary>
        public override SignalCatalog Signals { get { return this.field; } set { this.field = value as StringField; } }

        /// <summary>
        /// The constructor reads Setting.DisplayStyle2 throughout, so the factory must already hold
        /// its metric source when this runs; ReportDocument assigns it before creating the builder.
        /// </summary>
        public ElementBuilder(ControlFactory Setting, RadioModel Model, IntRange Main, FunctionDefinition Info)
        {
            base.Add(Setting);
            base.Add(new DeviceProfile(Model));
            // Transport and command are set through GetProfile only after the DeviceProfile has
            // been added on the line above.
            base.GetProfile().SetTransport(Main);
            base.GetProfile().SetCommand(Info);
            base.Add(new HeaderRecord(Model.ProductNameDisp));
            // Kept in a field and reached through KeySettings rather than added to the base list.
            this.layout = new GridLayout(
                Setting.DisplayStyle2.GetMetricOne(),
                Setting.DisplayStyle2.GetMetricTwo());
            base.Add(new SlotTable(Setting.DisplayStyle2.GetMetricThree(), Setting.DisplayStyle2.GetMetricFour()));
            base.Add(new PageBreak());
            base.Add(new RecordStore(
                Localizer.GetTextByCode(1317),
                Setting.DisplayStyle2.GetMetricFive(),
                Setting.DisplayStyle2.GetMetricSix()));
            // Kept in a field and reached through Signals rather than added to the base list.
            this.field = new StringField(
                Localizer.GetTextByCode(1287),
                Setting.DisplayStyle2.GetMetricSeven(),
                Setting.DisplayStyle2.GetMetricEight());
            base.Add(new NamedEntryCollection(
                Localizer.GetTextByCode(1289),
                Setting.DisplayStyle2.GetMetricNine(),
                Setting.DisplayStyle2.GetMetricTen()));
            base.Add(new SignalGroupCollection(base.GetSource(), Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292)));
            base.Add(new GaugeInfo());
            base.Add(new NumberedItemCollection3(
                Localizer.GetTextByCode(1294),
                Setting.DisplayStyle2.GetMetricThirteen(),
                Setting.DisplayStyle2.GetMetricFourteen()));
            base.Add(new ClockPreferences());
            base.Add(new ItemInfo());
        }

        internal sealed class StringField : SignalCatalog
        {
            /// <summary>
            /// Sets only the name and the analog and digital maxima on the SignalCatalog base.
            /// </summary>
            public StringField(string Name, int MaxAnalog, int MaxDigital)
            {
                base.SetName(Name);
                base.SetMaxAnalog(MaxAnalog);
                base.SetMaxDigital(MaxDigital);
            }
        }

        internal sealed class GridLayout : Descriptor
        {
            /// <summary>
            /// PrimaryCount must be at least 2 and SecondaryCount at least 3, because fixed slots
            /// are written after the arrays are filled. Smaller counts throw
            /// IndexOutOfRangeException.
            /// </summary>
            public GridLayout(int PrimaryCount, int SecondaryCount)
            {
                this.Level = 1000;

                this.Primary = new NumericState();
                this.Primary.SetFirstValue(18);
                this.Primary.SetSecondValue(19);
                // Each slot gets its own new NumericState, so no two entries share an object.
                this.PrimaryItems = new NumericState[PrimaryCount];

                int i = 0;
                for (i = 0; i < PrimaryCount; i++)
                {
                    this.PrimaryItems[i] = new NumericState();
                }

                // Only the first two primary slots get set values; any later slot keeps a fresh
                // NumericState.
                this.PrimaryItems[0].SetFirstValue(7);
                this.PrimaryItems[0].SetSecondValue(26);
                this.PrimaryItems[1].SetFirstValue(13);
                this.PrimaryItems[1].SetSecondValue(11);

                this.Secondary = new NumericState();
                this.Secondary.SetFirstValue(0);
                this.Secondary.SetSecondValue(0);
                this.SecondaryItems = new NumericState[SecondaryCount];

                i = 0;
                for (i = 0; i < SecondaryCount; i++)
                {
                    this.SecondaryItems[i] = new NumericState();
                }

                // The first three secondary slots are set to zero explicitly; any slot beyond them
                // keeps a fresh NumericState.
                this.SecondaryItems[0].SetFirstValue(0);
                this.SecondaryItems[0].SetSecondValue(0);
                this.SecondaryItems[1].SetFirstValue(0);
                this.SecondaryItems[1].SetSecondValue(0);
                this.SecondaryItems[2].SetFirstValue(0);
                this.SecondaryItems[2].SetSecondValue(0);


                // Six call slots, each a new CallSlot; this count does not depend on the metrics.
                this.Extras = new CallSlot[6];

                for (i = 0; i < this.Extras.Length; i++)
                {
                    this.Extras[i] = new CallSlot();
                }
            }
        }

        internal sealed class HeaderRecord : PropertyBag
        {
            /// <summary>
            /// ProductNameDisp must not be null, because its Length is read first.
            /// </summary>
            public HeaderRecord(string ProductNameDisp)
            {
                // 製品名表示文字列の最大長は16文字
                if (ProductNameDisp.Length > 16)
                {
                    // For example, a 20-character name keeps its first 16 characters, while a name
                    // of 16 characters or fewer is used as it is.
                    this.Title = ProductNameDisp.Substring(0, 16);
                }
                else
                {
                    this.Title = ProductNameDisp;
                }

                this.Label = string.Empty;
                this.Count = 1;
                this.Width = 16776415;
                this.IsVisible = true;
                this.Rank = 960;
                this.IsSelected = true;
                this.Interval = 6;
                this.Score = 2000;
                this.Weight = 2000;
                this.Limit = 2;
                this.IsReadOnly = false;
                this.IsPinned = false;
                this.IsCollapsed = true;
                this.IsMuted = false;
                this.Timeout = 2;
                this.Retries = 0;
                this.Delay = 120;

                // Index is 0 when the saved Language setting equals the resolved string, and 1 for
                // any other value.
                int languageIndex = BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933) ? 0 : 1;
                this.Index = languageIndex;
                this.IsHidden = true;
                this.Ordinal = 2;
                this.Margin = 0;
                this.Padding = 500;
                this.IsOpen = true;
                this.IsEnabled = false;
                this.Path = string.Empty;
                this.IsSelectable = true;

                // now is read once, so all the date and time fields below come from the same
                // instant.
                DateTime now = DateTime.Now;
                // Hours and Minutes are components of the offset, so +05:30 gives Sequence 5 and
                // Capacity 30, and -03:30 gives -3 and -30.
                TimeSpan hourOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
                this.Sequence = hourOffset.Hours;
                TimeSpan minuteOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
                this.Capacity = minuteOffset.Minutes;

                // Each date and time part is cast to short; the largest year a DateTime allows,
                // 9999, still fits.
                this.Scale = (short)now.Year;
                this.Factor = (short)now.Month;
                this.Mode = (short)now.Day;
                this.Stride = (short)now.Hour;
                this.Step = (short)now.Minute;
                this.Gain = (short)now.Second;
                this.Note = string.Empty;
                this.Description = string.Empty;
                this.IsLocked = false;
            }
        }
    }
}
