/*
 * Copies the fields of the current settings object group into the panel's controls, and writes
 * control state back into it. Each loader walks a fixed sequence of controls and touches a control
 * only when the matching flag of its rule set (digitalSet, analogSet or compositeSource) is true.
 * The third loader repeats the first loader's steps and then the second's. List-backed combo boxes
 * are refilled from dataRepository.Current before their stored id is selected, and the item lists
 * and controls are shared between loaders. OnSignalTypeChanged writes the shared controls into
 * group first, then calls one section save chosen by GetSignalType.
 */
using System;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.DP015P2.Properties;

/// <summary>
/// 參數控制項
/// </summary>
public sealed partial class SettingsPanel8 : UserControl
{
    #region 私有方法
    #region 參數輔助
    /// <summary>
    /// 依第一組規則載入設定至控制項
    /// </summary>
    private void LoadPrimaryControls()
    {
        // Each list-backed combo box follows the same pattern: clear the reusable list, put the
        // placeholder item first, append the current repository entries, bind, refresh, then
        // select the stored id. The placeholder sits at index 0, so a stored id that matches no
        // entry leaves SelectedValue null and the box falls back to the placeholder. For example,
        // with three columns loaded and a PolarityId no longer among them, the box ends on index
        // 0.
        if (digitalSet.Polarity)
        {
            pulseItems.Clear();
            pulseItems.Add(pulseItem);
            pulseItems.AddRange(dataRepository.Current.Columns.GetColumns());
            // The list was cleared and refilled in place, so the CurrencyManager refresh that
            // follows makes the box re-read its items even when this same list object was already
            // its DataSource.
            polarityBox.DataSource = pulseItems;
            ((CurrencyManager)polarityBox.BindingContext[polarityBox.DataSource]).Refresh();
            polarityBox.SelectedValue = group.PolarityId;
            if ((polarityBox.SelectedValue == null) && (polarityBox.Items.Count > 0))
                polarityBox.SelectedIndex = 0;
        }
        if (digitalSet.Bus)
        {
            busItems.Clear();
            busItems.Add(busItem);
            busItems.AddRange(dataRepository.Current.Channels.GetChannels());
            busBox.DataSource = busItems;
            ((CurrencyManager)busBox.BindingContext[busBox.DataSource]).Refresh();
            busBox.SelectedValue = group.BusId;
            if ((busBox.SelectedValue == null) && (busBox.Items.Count > 0))
                busBox.SelectedIndex = 0;
        }
        if (digitalSet.Measure)
        {
            maskItems.Clear();
            maskItems.Add(maskItem);
            // The measure box lists the repository's entries, while the strobe, level and base
            // boxes of the analog steps list its items.
            maskItems.AddRange(dataRepository.Current.Records.GetEntries());
            measureBox.DataSource = maskItems;
            ((CurrencyManager)measureBox.BindingContext[measureBox.DataSource]).Refresh();
            measureBox.SelectedValue = group.MeasureId;
            if ((measureBox.SelectedValue == null) && (measureBox.Items.Count > 0))
                measureBox.SelectedIndex = 0;
        }
        if (digitalSet.ResetSource)
        {
            ruleItems.Clear();
            // Two fixed entries lead this list, so the fallback at index 0 is the None item, not
            // the Default one.
            ruleItems.Add(OptionItem.CreateNone());
            ruleItems.Add(OptionItem.CreateDefault());
            ruleItems.AddRange(dataRepository.Current.Options.GetOptions());
            resetBox.DataSource = ruleItems;
            ((CurrencyManager)resetBox.BindingContext[resetBox.DataSource]).Refresh();
            resetBox.SelectedValue = group.ResetId;
            if ((resetBox.SelectedValue == null) && (resetBox.Items.Count > 0))
                resetBox.SelectedIndex = 0;
        }
        // The source list is rebuilt here, before the mode, toggle and option steps below.
        RebuildSourceList();
        // With ModeState on, ApplyModeState receives the Minimum flag. Only without ModeState is
        // the stored minimum written straight into minSpin. NumericUpDown.Value throws
        // ArgumentOutOfRangeException when the value falls outside the spin's Minimum and Maximum.
        if (digitalSet.ModeState)
            ApplyModeState(digitalSet.Minimum);
        else if (digitalSet.Minimum)
            minSpin.Value = group.MinimumSetting;

        // Index-based settings are assigned directly. ComboBox.SelectedIndex throws
        // ArgumentOutOfRangeException for an index below -1 or at or beyond the item count, so
        // stored indexes must fit the box's current items.
        if (digitalSet.Pulse)
            pulseBox.SelectedIndex = group.PulseIndex;
        if (digitalSet.Filter)
        {
            filterCheck.Checked = group.FilterEnabled;
            // The handler is called directly because assigning Checked its current value raises no
            // CheckedChanged, and the dependent controls would otherwise keep their old state.
            OnModeChanged(filterCheck, null);
        }
        if (digitalSet.PulseToggle)
        {
            pulseCheck.Checked = group.PulseEnabled;
            // RefreshToggleDependentState runs after the checkbox is set, so whatever it derives
            // from the toggle sees the loaded value.
            RefreshToggleDependentState();
        }
        if (digitalSet.Hold)
        {
            holdCheck.Checked = group.Hold;
        }
        if (digitalSet.Length)
            lengthBox.SelectedIndex = group.LengthIndex;
        if (digitalSet.Bypass)
        {
            bypassCheck.Checked = group.Bypass;
        }
        if (digitalSet.Left)
        {
            leftBox.SelectedIndex = group.LeftIndex;
        }
        if (digitalSet.Delay)
        {
            // The delay box depends on leftBox, which the step above set when Left is on. Index 2
            // enables the box and restores the stored delay. Any other index disables it and
            // resets it to the first item.
            if (leftBox.SelectedIndex == 2)
            {
                delayCombo.Enabled = true;
                delayCombo.SelectedIndex = group.DelayIndex;
            }
            else
            {
                delayCombo.Enabled = false;
                delayCombo.SelectedIndex = 0;
            }
        }
        if (digitalSet.Center)
        {
            centerBox.SelectedIndex = group.CenterIndex;
        }
        if (digitalSet.DelayItem)
        {
            // This branch reads enableDelayCheck as it stands, since nothing earlier in this
            // method sets that box. The stored delay item is restored only when the box is already
            // checked; otherwise the combo is disabled and reset to index 0.
            if (enableDelayCheck.Checked)
            {
                delayItemCombo.Enabled = true;
                delayItemCombo.SelectedIndex = group.DelayItemIndex;
            }
            else
            {
                delayItemCombo.Enabled = false;
                delayItemCombo.SelectedIndex = 0;
            }
        }
        if (digitalSet.Extra)
        {
            extraCheck.Checked = group.Extra;
        }
        if (digitalSet.Apply)
        {
            applyCheck.Checked = group.Apply;
            // Same direct call as for the filter check, so the apply-dependent state follows the
            // loaded value even when Checked did not change.
            OnApplyCheckChanged(applyCheck, null);
        }
        if (digitalSet.Enable)
        {
            enableCheck.Checked = group.Enabled;
            // A disabled group also disables highCheck. An enabled group does not re-enable it
            // here, so its Enabled state otherwise stays as set elsewhere.
            if (!group.Enabled)
                highCheck.Enabled = false;
        }
        if (digitalSet.High)
        {
            highCheck.Checked = group.High;
        }
        if (digitalSet.Latch)
        {
            latchCheck.Checked = group.Latch;
        }
        if (digitalSet.Skip)
        {
            skipCheck.Checked = group.Skip;
        }
        if (digitalSet.DisplayModes)
        {
            // BindSourceOptions receives the stored AdmitMode, so the display-mode choices reflect
            // the loaded group.
            BindSourceOptions(group.AdmitMode);
        }
        if (digitalSet.Option)
        {
            // When the repository reports the option feature unavailable, the option check is
            // forced off and locked, and the handler updates its dependents. The method then
            // returns without applying the stored option values.
            if (!dataRepository.Current.Features.IsOptionAvailable())
            {
                hasOptionCheck.Checked = false;
                hasOptionCheck.Enabled = false;
                OnHasOptionChanged(null, null);
                return;
            }
            hasOptionCheck.Enabled = true;
            hasOptionCheck.Checked = group.HasOption;
            if (digitalSet.Category)
            {
                categoryCombo.SelectedValue = group.CategoryId;
                // The category falls back on SelectedItem rather than SelectedValue; an unmatched
                // CategoryId with items present selects the first entry.
                if ((categoryCombo.SelectedItem == null) && (categoryCombo.Items.Count > 0))
                    categoryCombo.SelectedIndex = 0;
            }
            displayBox.SelectedValue = group.DisplayId;
            if ((displayBox.SelectedValue == null) && (displayBox.Items.Count > 0))
                displayBox.SelectedIndex = 0;
            optionCheckA.Checked = group.OptionA;
            optionCheckB.Checked = group.OptionB;
            if (digitalSet.Grid)
            {
                gridCheck.Checked = group.ShowGrid;
            }
            // Runs last so the handler sees hasOptionCheck, category, display and both option
            // checks already loaded.
            OnHasOptionChanged(null, null);
        }
    }

    /// <summary>
    /// 依第二組規則載入設定至控制項
    /// </summary>
    private void LoadSecondaryControls()
    {
        // Strobe, level and base boxes are filled from the same record items, each through its own
        // list object but with the same measureItem placeholder at index 0.
        if (analogSet.Strobe)
        {
            measureItems.Clear();
            measureItems.Add(measureItem);
            measureItems.AddRange(dataRepository.Current.Records.GetItems());
            strobeBox.DataSource = measureItems;
            ((CurrencyManager)strobeBox.BindingContext[strobeBox.DataSource]).Refresh();
            strobeBox.SelectedValue = group.StrobeId;
            if ((strobeBox.SelectedValue == null) && (strobeBox.Items.Count > 0))
                strobeBox.SelectedIndex = 0;
            // The strobe selection handler is invoked directly so its dependents follow the loaded
            // strobe id even when the selection did not change.
            OnSourceSelectionChanged(strobeBox, null);
        }
        if (analogSet.Level)
        {
            secondaryMeasureItems.Clear();
            secondaryMeasureItems.Add(measureItem);
            secondaryMeasureItems.AddRange(dataRepository.Current.Records.GetItems());
            levelBox.DataSource = secondaryMeasureItems;
            ((CurrencyManager)levelBox.BindingContext[levelBox.DataSource]).Refresh();
            levelBox.SelectedValue = group.LevelId;
            if ((levelBox.SelectedValue == null) && (levelBox.Items.Count > 0))
                levelBox.SelectedIndex = 0;
        }
        // The source list is rebuilt before the stored source id is selected, so the id is matched
        // against fresh entries.
        RebuildSourceList();
        if (analogSet.Source)
        {
            sourceCombo.SelectedValue = group.SourceId;
            // Here the fallback to index 0 requires more than one item in the source box. With a
            // single item, an unmatched id leaves the selection as the box has it.
            if ((sourceCombo.SelectedValue == null) && (sourceCombo.Items.Count > 1))
                sourceCombo.SelectedIndex = 0;
            // OnSourceSelectionChanged2 runs before the sub-source and decimal values are applied
            // below.
            OnSourceSelectionChanged2(sourceCombo, null);
        }
        // Sub-source and decimal places are restored only when the source box is not on index 0.
        // On index 0, both keep whatever the source handler left.
        if (analogSet.SubSource && sourceCombo.SelectedIndex != 0)
            sourceSubCombo.SelectedValue = group.SubSourceId;
        if (analogSet.DecimalPlaces && sourceCombo.SelectedIndex != 0)
            decimalBox.SelectedValue = group.DecimalId;
        if (analogSet.Unit)
            unitBox.SelectedIndex = group.UnitIndex;
        if (analogSet.Char)
            charBox.SelectedIndex = group.CharIndex;
        if (analogSet.MeasureType)
            measureTypeBox.SelectedIndex = group.MeasureTypeIndex;
        if (analogSet.SecondInput)
        {
            enableSecondCheck.Checked = group.SecondEnabled;
            // pollUpDown throws, like the other spins, if the stored interval lies outside its
            // range. SyncSecondaryInputEnabled then matches the secondary input controls to the
            // loaded check.
            pollUpDown.Value = group.PollInterval;
            SyncSecondaryInputEnabled();
        }
        if (analogSet.Loop)
            loopCheck.Checked = group.Loop;
        if (analogSet.Format)
            formatBox.SelectedIndex = group.FormatIndex;
        if (analogSet.Order)
            orderBox.SelectedIndex = group.OrderIndex;
        if (analogSet.Count)
        {
            // Count text has three cases. With custom formatting on, the stored text goes through
            // CountFormat.Format. Otherwise, a blank text or one not among countBox's items shows
            // CapabilityHandler.AutoText, and only a listed text is shown as stored. For example,
            // a stored value missing from the list shows AutoText while group keeps its own text.
            if (analogSet.CountFormat.CustomizeEnable)
                countBox.Text = analogSet.CountFormat.Format(group.CountText);
            else if (string.IsNullOrWhiteSpace(group.CountText) || !countBox.Items.Contains(group.CountText))
                countBox.Text = CapabilityHandler.AutoText;
            else
                countBox.Text = group.CountText;
            bandBox.SelectedIndex = group.BandIndex;
            // RefreshNameAvailability runs after both the count text and band index are set.
            RefreshNameAvailability();
        }
        if (analogSet.Hysteresis)
            hysteresisBox.SelectedIndex = group.HysteresisIndex;
        if (analogSet.Auto)
            autoCheck.Checked = group.Auto;
        if (analogSet.Scale)
        {
            scaleBox.SelectedIndex = group.ScaleIndex;
            // The scale handler runs for the loaded index before the amount and filter values are
            // written.
            OnSelectionComboChanged(scaleBox, null);
            amountSpin.Value = group.Amount;
            filterCombo.SelectedIndex = group.FilterIndex;
        }
        if (analogSet.Base)
        {
            extraMeasureItems.Clear();
            extraMeasureItems.Add(measureItem);
            extraMeasureItems.AddRange(dataRepository.Current.Records.GetItems());
            baseBox.DataSource = extraMeasureItems;
            ((CurrencyManager)baseBox.BindingContext[baseBox.DataSource]).Refresh();
            baseBox.SelectedValue = group.BaseId;
            if ((baseBox.SelectedValue == null) && (baseBox.Items.Count > 0))
                baseBox.SelectedIndex = 0;
        }
        // The second count block applies the same three cases to SecondaryCountText and
        // digitalTypeSecondCombo, and runs after the base box is filled.
        if (analogSet.Count)
        {
            if (analogSet.CountFormat.CustomizeEnable)
                digitalTypeSecondCombo.Text = analogSet.CountFormat.Format(group.SecondaryCountText);
            else if (string.IsNullOrWhiteSpace(group.SecondaryCountText) || !digitalTypeSecondCombo.Items.Contains(group.SecondaryCountText))
                digitalTypeSecondCombo.Text = CapabilityHandler.AutoText;
            else
                digitalTypeSecondCombo.Text = group.SecondaryCountText;
            bandBoxB.SelectedIndex = group.SecondaryBandIndex;
        }
        if (analogSet.Reset)
            resetCheck.Checked = group.GetReverseBurst();
    }

    /// <summary>
    /// 依第三組規則載入設定至控制項
    /// </summary>
    private void LoadTertiaryControls()
    {
        // Runs the digital-style steps and then the analog-style steps on the same controls and
        // lists as the other two loaders, gated by compositeSource flags. Unlike the first loader,
        // the source list is not rebuilt until after the option block.
        if (compositeSource.Polarity)
        {
            pulseItems.Clear();
            pulseItems.Add(pulseItem);
            pulseItems.AddRange(dataRepository.Current.Columns.GetColumns());
            polarityBox.DataSource = pulseItems;
            ((CurrencyManager)polarityBox.BindingContext[polarityBox.DataSource]).Refresh();
            polarityBox.SelectedValue = group.PolarityId;
            if ((polarityBox.SelectedValue == null) && (polarityBox.Items.Count > 0))
                polarityBox.SelectedIndex = 0;
        }
        if (compositeSource.Bus)
        {
            busItems.Clear();
            busItems.Add(busItem);
            busItems.AddRange(dataRepository.Current.Channels.GetChannels());
            busBox.DataSource = busItems;
            ((CurrencyManager)busBox.BindingContext[busBox.DataSource]).Refresh();
            busBox.SelectedValue = group.BusId;
            if ((busBox.SelectedValue == null) && (busBox.Items.Count > 0))
                busBox.SelectedIndex = 0;
        }
        if (compositeSource.Measure)
        {
            maskItems.Clear();
            maskItems.Add(maskItem);
            maskItems.AddRange(dataRepository.Current.Records.GetEntries());
            measureBox.DataSource = maskItems;
            ((CurrencyManager)measureBox.BindingContext[measureBox.DataSource]).Refresh();
            measureBox.SelectedValue = group.MeasureId;
            if ((measureBox.SelectedValue == null) && (measureBox.Items.Count > 0))
                measureBox.SelectedIndex = 0;
        }
        if (compositeSource.ResetSource)
        {
            ruleItems.Clear();
            ruleItems.Add(OptionItem.CreateNone());
            ruleItems.Add(OptionItem.CreateDefault());
            ruleItems.AddRange(dataRepository.Current.Options.GetOptions());
            resetBox.DataSource = ruleItems;
            ((CurrencyManager)resetBox.BindingContext[resetBox.DataSource]).Refresh();
            resetBox.SelectedValue = group.ResetId;
            if ((resetBox.SelectedValue == null) && (resetBox.Items.Count > 0))
                resetBox.SelectedIndex = 0;
        }
        if (compositeSource.ModeState)
            ApplyModeState(compositeSource.Minimum);
        else if (compositeSource.Minimum)
            minSpin.Value = group.MinimumSetting;

        if (compositeSource.Pulse)
            pulseBox.SelectedIndex = group.PulseIndex;
        if (compositeSource.Filter)
        {
            filterCheck.Checked = group.FilterEnabled;
            OnModeChanged(filterCheck, null);
        }
        if (compositeSource.PulseToggle)
        {
            pulseCheck.Checked = group.PulseEnabled;
            RefreshToggleDependentState();
        }
        if (compositeSource.Hold)
        {
            holdCheck.Checked = group.Hold;
        }
        if (compositeSource.Length)
            lengthBox.SelectedIndex = group.LengthIndex;
        if (compositeSource.Bypass)
        {
            bypassCheck.Checked = group.Bypass;
        }
        if (compositeSource.Left)
        {
            leftBox.SelectedIndex = group.LeftIndex;
        }
        if (compositeSource.Delay)
        {
            if (leftBox.SelectedIndex == 2)
            {
                delayCombo.Enabled = true;
                delayCombo.SelectedIndex = group.DelayIndex;
            }
            else
            {
                delayCombo.Enabled = false;
                delayCombo.SelectedIndex = 0;
            }
        }
        if (compositeSource.Center)
        {
            centerBox.SelectedIndex = group.CenterIndex;
        }
        if (compositeSource.DelayItem)
        {
            if (enableDelayCheck.Checked)
            {
                delayItemCombo.Enabled = true;
                delayItemCombo.SelectedIndex = group.DelayItemIndex;
            }
            else
            {
                delayItemCombo.Enabled = false;
                delayItemCombo.SelectedIndex = 0;
            }
        }
        if (compositeSource.Enable)
        {
            enableCheck.Checked = group.Enabled;
            if (!group.Enabled)
                highCheck.Enabled = false;
        }
        if (compositeSource.High)
        {
            highCheck.Checked = group.High;
        }
        if (compositeSource.Latch)
        {
            latchCheck.Checked = group.Latch;
        }
        if (compositeSource.Skip)
        {
            skipCheck.Checked = group.Skip;
        }
        if (compositeSource.DisplayModes)
        {
            BindSourceOptions(group.AdmitMode);
        }
        // Unlike the first loader, an unavailable option feature does not end the method. The
        // option controls are locked and loading goes on with the strobe and later steps.
        if (compositeSource.Option)
        {
            if (!dataRepository.Current.Features.IsOptionAvailable())
            {
                hasOptionCheck.Checked = false;
                hasOptionCheck.Enabled = false;
                OnHasOptionChanged(null, null);
            }
            else
            {
                hasOptionCheck.Enabled = true;
                hasOptionCheck.Checked = group.HasOption;
                if (compositeSource.Category)
                {
                    categoryCombo.SelectedValue = group.CategoryId;
                    if ((categoryCombo.SelectedItem == null) && (categoryCombo.Items.Count > 0))
                        categoryCombo.SelectedIndex = 0;
                }
                displayBox.SelectedValue = group.DisplayId;
                if ((displayBox.SelectedValue == null) && (displayBox.Items.Count > 0))
                    displayBox.SelectedIndex = 0;
                optionCheckA.Checked = group.OptionA;
                optionCheckB.Checked = group.OptionB;
                if (compositeSource.Grid)
                {
                    gridCheck.Checked = group.ShowGrid;
                }
                OnHasOptionChanged(null, null);
            }
        }
        // Strobe and level boxes are refilled after the option block, reusing the same lists as
        // the analog loader, and the strobe handler runs as there.
        if (compositeSource.Strobe)
        {
            measureItems.Clear();
            measureItems.Add(measureItem);
            measureItems.AddRange(dataRepository.Current.Records.GetItems());
            strobeBox.DataSource = measureItems;
            ((CurrencyManager)strobeBox.BindingContext[strobeBox.DataSource]).Refresh();
            strobeBox.SelectedValue = group.StrobeId;
            if ((strobeBox.SelectedValue == null) && (strobeBox.Items.Count > 0))
                strobeBox.SelectedIndex = 0;
            OnSourceSelectionChanged(strobeBox, null);
        }
        if (compositeSource.Level)
        {
            secondaryMeasureItems.Clear();
            secondaryMeasureItems.Add(measureItem);
            secondaryMeasureItems.AddRange(dataRepository.Current.Records.GetItems());
            levelBox.DataSource = secondaryMeasureItems;
            ((CurrencyManager)levelBox.BindingContext[levelBox.DataSource]).Refresh();
            levelBox.SelectedValue = group.LevelId;
            if ((levelBox.SelectedValue == null) && (levelBox.Items.Count > 0))
                levelBox.SelectedIndex = 0;
        }
        RebuildSourceList();
        if (analogSet.Source)
        {
            sourceCombo.SelectedValue = group.SourceId;
            // The source handler runs right after the stored source id is selected, before the
            // sub-source and decimal steps.
            OnSourceSelectionChanged2(sourceCombo, null);
        }
        if (analogSet.SubSource && sourceCombo.SelectedIndex != 0)
            sourceSubCombo.SelectedValue = group.SubSourceId;
        if (analogSet.DecimalPlaces && sourceCombo.SelectedIndex != 0)
            decimalBox.SelectedValue = group.DecimalId;
        if (compositeSource.Unit)
            unitBox.SelectedIndex = group.UnitIndex;
        if (compositeSource.Char)
            charBox.SelectedIndex = group.CharIndex;
        if (compositeSource.MeasureType)
            measureTypeBox.SelectedIndex = group.MeasureTypeIndex;
        if (compositeSource.SecondInput)
        {
            enableSecondCheck.Checked = group.SecondEnabled;
            pollUpDown.Value = group.PollInterval;
            SyncSecondaryInputEnabled();
        }
        if (compositeSource.Loop)
            loopCheck.Checked = group.Loop;
        if (compositeSource.Format)
            formatBox.SelectedIndex = group.FormatIndex;
        if (compositeSource.Order)
            orderBox.SelectedIndex = group.OrderIndex;
        // Without custom formatting, this loader writes back into group. A blank or unlisted count
        // text, or one equal to AutoText, is replaced in group.CountText by a fixed resolved
        // string before being shown, so loading changes the settings object. With custom
        // formatting, the stored text is formatted for display only.
        if (compositeSource.Count)
        {
            if (compositeSource.CountFormat.CustomizeEnable)
            {
                countBox.Text = compositeSource.CountFormat.Format(group.CountText);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(group.CountText) || !countBox.Items.Contains(group.CountText) || group.CountText == CapabilityHandler.AutoText)
                    group.CountText = ObfuscatedStrings.ResolveString(-162127985);
                countBox.Text = group.CountText;
            }
            bandBox.SelectedIndex = group.BandIndex;
            RefreshNameAvailability();
        }
        if (compositeSource.Hysteresis)
            hysteresisBox.SelectedIndex = group.HysteresisIndex;
        if (compositeSource.Auto)
            autoCheck.Checked = group.Auto;
        if (compositeSource.Scale)
        {
            scaleBox.SelectedIndex = group.ScaleIndex;
            OnSelectionComboChanged(scaleBox, null);
            amountSpin.Value = group.Amount;
            filterCombo.SelectedIndex = group.FilterIndex;
        }
        if (compositeSource.Base)
        {
            extraMeasureItems.Clear();
            extraMeasureItems.Add(measureItem);
            extraMeasureItems.AddRange(dataRepository.Current.Records.GetItems());
            baseBox.DataSource = extraMeasureItems;
            ((CurrencyManager)baseBox.BindingContext[baseBox.DataSource]).Refresh();
            baseBox.SelectedValue = group.BaseId;
            if ((baseBox.SelectedValue == null) && (baseBox.Items.Count > 0))
                baseBox.SelectedIndex = 0;
        }
        if (compositeSource.Count)
        {
            if (compositeSource.CountFormat.CustomizeEnable)
            {
                digitalTypeSecondCombo.Text = compositeSource.CountFormat.Format(group.SecondaryCountText);
            }
            else
            {
                // Same replacement for SecondaryCountText, again changing group during load.
                if (string.IsNullOrWhiteSpace(group.SecondaryCountText) || !digitalTypeSecondCombo.Items.Contains(group.SecondaryCountText) || group.SecondaryCountText == CapabilityHandler.AutoText)
                    group.SecondaryCountText = ObfuscatedStrings.ResolveString(-162127985);
                digitalTypeSecondCombo.Text = group.SecondaryCountText;
            }
            bandBoxB.SelectedIndex = group.SecondaryBandIndex;
        }
        if (compositeSource.Reset)
            resetCheck.Checked = group.GetReverseBurst();
    }

    /// <summary>
    /// 依訊號類型儲存控制項至設定
    /// </summary>
    private void OnSignalTypeChanged()
    {
        // Without a loaded group there is nothing to write into, so the method returns and no save
        // runs.
        if (group == null)
        {
            return;
        }
        // Shared controls are saved first for every signal type. Exactly one section save follows,
        // and any type other than Digital or Analog goes to SaveThirdSection.
        SaveControlsToSettings();
        if (GetSignalType() == SignalTypes.Digital)
        {
            SaveFirstSection();
            return;
        }
        if (GetSignalType() == SignalTypes.Analog)
        {
            SaveSecondSection();
            return;
        }
        SaveThirdSection();
    }

    /// <summary>
    /// 儲存共用控制項至設定
    /// </summary>
    private void SaveControlsToSettings()
    {
        // Channel is saved only when the selected value is an int. Any other value, including
        // null, stores the none value and clears Extended.
        if (activeRules.Channel)
        {
            if (channelBox.SelectedValue is int)
            {
                int channel = (int)channelBox.SelectedValue;
                // With ExtendedChannel on, Extended is cleared first. It is set only for a real
                // channel on a digital signal with ReservedCheck, as the negation of IsReservedId.
                if (digitalSet.ExtendedChannel)
                {
                    group.Extended = false;
                    if (channel != ChannelItem.GetNoneValue())
                    {
                        if (GetSignalType() == SignalTypes.Digital && digitalSet.ReservedCheck)
                            group.Extended = !NamedCode.IsReservedId(channel);
                        // Channel numbers other than the none value are masked to their low seven
                        // bits, so 130 is stored as 2 and 127 stays 127; the none value is stored
                        // unchanged.
                        channel &= 127;
                    }
                }
                else if (channel != ChannelItem.GetNoneValue())
                {
                    channel &= 127;
                }
                group.ChannelId = channel;
            }
            else
            {
                group.ChannelId = ChannelItem.GetNoneValue();
                group.Extended = false;
            }
        }
        if (activeRules.SignalType)
            group.SignalType = (SignalTypes)enableBox.SelectedIndex;
        if (activeRules.Average)
            group.Average = averageCheck.Checked;
        if (activeRules.Record)
            group.Record = recordCheck.Checked;
        if (activeRules.Centered)
            group.Centered = centerCheck.Checked;
        if (activeRules.Char)
            group.CharIndex = charBox.SelectedIndex;
        if (activeRules.Hold)
            group.Hold = holdCheck.Checked;
        if (activeRules.Marker)
            group.Marker = markerCheck.Checked;
        if (activeRules.ShowCursor)
            group.ShowCursor = cursorCheck.Checked;
        if (activeRules.Swap)
            group.SwapIndex = (int)swapUpDown.Value;
        // LowerLimit and UpperLimit come from the minimumValue and maximumValue fields, not from a
        // control read here.
        if (activeRules.LowerLimit)
            group.LowerLimit = minimumValue;
        if (activeRules.Slope)
            group.SlopeIndex = slopeBox.SelectedIndex;
        if (activeRules.UpperLimit)
            group.UpperLimit = maximumValue;
        if (activeRules.Type)
            group.TypeIndex = typeBox.SelectedIndex;
        // MaskId keeps its previous value when maskBox has no int selected.
        if (activeRules.Mask && maskBox.SelectedValue is int)
            group.MaskId = (int)maskBox.SelectedValue;
        if (activeRules.Maximum)
        {
            // NumericUpDown values are decimals, and the int casts drop any fraction, so 12.7
            // would be stored as 12.
            int maximum = (int)maximumUpDown.Value;
            group.Maximum = maximum;
        }
        if (activeRules.Threshold)
            group.Threshold = (int)thresholdUpDown.Value;
        if (activeRules.FrequencyOffset)
        {
            // The frequency offset is parsed from nameTextBox with decimal.TryParse under the
            // current culture. Text that does not parse leaves the application setting untouched.
            // A parsed value is stored and saved at once through Settings.Default, outside group.
            decimal offset = 0;
            if (decimal.TryParse(nameTextBox.Text, out offset))
            {
                Settings.Default.FrequencyOffset = Convert.ToDecimal(offset);
                Settings.Default.Save();
            }
        }
    }
    #endregion
    #endregion
}
