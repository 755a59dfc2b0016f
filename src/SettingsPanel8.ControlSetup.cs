/*
 * Shows, hides and fills the panel's label-and-editor pairs according to which features the active
 * rule sets report, and loads stored group values into the editors. ApplyVisibility and
 * ConfigureAnalogControls show each feature only when the current signal type matches the rule set
 * they read, while ApplyControlStates reads compositeSource with no signal-type check. When
 * certain features become visible, SwapControlRows moves controls inside layoutPanel so the newly
 * shown editor takes an anchor control's row. RefreshAllControls switches to the UI thread, loads
 * values through LoadSettingsToControls, dispatches to a per-signal-type loader, then sets the
 * locked state and rebuilds the source list.
 */
using System;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;

public sealed partial class SettingsPanel8 : UserControl
{
	/// <summary>
	/// Digital counterpart of ConfigureAnalogControls: each control is shown only when the signal
	/// type is Digital and digitalSet reports the feature, so switching to any other signal type
	/// hides every control this method touches. The method ends by calling the has-option handler
	/// directly with null sender and args, so that handler runs after these visibility changes.
	/// </summary>
	private void ApplyVisibility()
	{
		bool visible = this.GetSignalType() == SignalTypes.Digital;
		this.UpdateValueLimits(false);
		// Chained assignment gives the label and its editor the same value; for example, a digital
		// channel whose rules lack a colour code hides both unitLabel and minSpin.
		this.unitLabel.Visible = (this.minSpin.Visible = (this.digitalSet.HasColorCode() && visible));
		this.delayLabel.Visible = (this.pulseBox.Visible = (this.digitalSet.HasTimeSlot() && visible));
		this.filterCheck.Visible = (this.digitalSet.HasEmergencyAlarm() && visible);
		this.pulseCheck.Visible = (this.digitalSet.HasDualCapacityDirectMode() && visible);
		this.lengthLabel.Visible = (this.lengthBox.Visible = (this.digitalSet.HasDirectModeSlot() && visible));
		this.bypassCheck.Visible = (this.digitalSet.HasPrivateCallConfirm() && visible);
		this.enableDelayCheck.Visible = (this.digitalSet.HasDualSlotDirectMode() && visible);
		this.leftLabel.Visible = (this.leftBox.Visible = (this.digitalSet.HasAlertSlot() && visible));
		this.rightLabel.Visible = (this.delayCombo.Visible = (this.digitalSet.HasAlertDelaySlot() && visible));
		this.centerLabel.Visible = (this.centerBox.Visible = (this.digitalSet.HasCenter() && visible));
		this.sampleLabel.Visible = (this.delayItemCombo.Visible = (this.digitalSet.HasDualSlotDirectModeSlot() && visible));
		this.applyCheck.Visible = (this.digitalSet.HasDataChannel() && visible);
		this.extraCheck.Visible = (this.digitalSet.HasPositionReport() && visible);
		this.polarityLabel.Visible = (this.polarityBox.Visible = (this.digitalSet.HasRxGroupList() && visible));
		this.enableCheck.Visible = (this.digitalSet.HasEnable() && visible);
		// The row swap runs only when the feature is actually shown. Repeating it is harmless:
		// after one swap the target shares the anchor's row, so SwapControlRows finds equal rows
		// and does nothing.
		if (this.digitalSet.HasEnable() && visible)
		{
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128203), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128227), true)), null);
		}
		this.highCheck.Visible = (this.digitalSet.HasGroupCallConfirm() && visible);
		if (this.digitalSet.HasGroupCallConfirm() && visible)
		{
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128154), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128184), true)), null);
		}
		this.latchCheck.Visible = (this.digitalSet.HasLoneWorker() && visible);
		if (this.digitalSet.HasLoneWorker() && visible)
		{
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128164), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128341), true)), null);
		}
		this.slopeLabel.Visible = (this.busBox.Visible = (this.digitalSet.HasSlope() && visible));
		this.edgeLabel.Visible = (this.measureBox.Visible = (this.digitalSet.HasEmergencySystem() && visible));
		this.modeLabel.Visible = (this.resetBox.Visible = (this.digitalSet.HasRevertChannel() && visible));
		this.skipCheck.Visible = (this.digitalSet.HasSkipInScan() && visible);
		this.windowLabel.Visible = (this.rangeBox.Visible = (this.digitalSet.HasAdmitCriteria() && visible));
		this.hasOptionCheck.Visible = (this.digitalSet.HasPrivacy() && visible);
		this.linkLabel.Visible = (this.categoryCombo.Visible = (this.digitalSet.HasPrivacyType() && visible));
		this.displayLabel.Visible = (this.displayBox.Visible = (this.digitalSet.HasPrivacyAlgorithm() && visible));
		// optionCheckA and hasOptionCheck share the HasPrivacy gate, so they always appear and
		// disappear together.
		this.optionCheckA.Visible = (this.digitalSet.HasPrivacy() && visible);
		this.optionCheckB.Visible = (this.digitalSet.HasOptionB() && visible);
		this.gridCheck.Visible = (this.digitalSet.HasFixedPrivacyKey() && visible);
		this.gridLabel.Visible = (this.gridBox.Visible = (this.digitalSet.HasGrid() && visible));
		this.OnHasOptionChanged(null, null);
	}

	/// <summary>
	/// Analog counterpart of ApplyVisibility, gated on SignalTypes.Analog and on analogSet's
	/// feature checks. It also rebuilds the scale list in its five-entry form and, when the rules
	/// include CTCSS/DCS, refills the two tone combos.
	/// </summary>
	private void ConfigureAnalogControls()
	{
		bool visible = this.GetSignalType() == SignalTypes.Analog;
		this.timeLabel.Visible = this.sourceCombo.Visible = (this.analogSet.HasSource() && visible);
		// Besides being hidden, sourceCombo is also disabled under the same condition, so it
		// cannot accept input while the feature is absent.
		this.sourceCombo.Enabled = (this.analogSet.HasSource() && visible);
		this.stepLabel.Visible = this.sourceSubCombo.Visible = (this.analogSet.HasStep() && visible);
		this.decimalLabel.Visible = this.decimalBox.Visible = (this.analogSet.HasDecimal() && visible);
		this.channelLabel.Visible = this.unitBox.Visible = (this.analogSet.HasBandwidth() && visible);
		this.bitLabel.Visible = this.measureTypeBox.Visible = (this.analogSet.HasCompander() && visible);
		this.enableSecondCheck.Visible = (this.pollUpDown.Visible = (this.analogSet.HasScrambler() && visible));
		this.loopCheck.Visible = (this.analogSet.HasEmphasis() && visible);
		this.formatLabel.Visible = this.formatBox.Visible = (this.analogSet.HasToneType() && visible);
		this.orderLabel.Visible = this.orderBox.Visible = (this.analogSet.HasBusyLock() && visible);
		// The extended five-entry list is loaded whatever the signal type, and the selection is
		// reset to the first entry.
		this.PopulateDisplayModes(true);
		this.countLabel.Visible = (this.countBox.Visible = (this.analogSet.HasCtcssDcs() && visible));
		this.strobeLabel.Visible = (this.strobeBox.Visible = (this.analogSet.HasRxMdcSystem() && visible));
		this.hysteresisLabel.Visible = (this.hysteresisBox.Visible = (this.analogSet.HasSquelchMode() && visible));
		this.autoCheck.Visible = (this.analogSet.HasAutoAcknowledge() && visible);
		this.bandLabel.Visible = (this.bandBox.Visible = (this.analogSet.HasCtcssDcs() && visible));
		// Six controls, three label/editor pairs, share the single HasScale gate.
		this.scaleLabel.Visible = (this.scaleBox.Visible = (this.amountLabel.Visible = (this.amountSpin.Visible = (this.filterLabel.Visible = (this.filterCombo.Visible = (this.analogSet.HasScale() && visible))))));
		if (this.analogSet.HasScale() && visible)
		{
			// Each call passes a third control, so the column-2 cell of the anchor's row is also
			// replaced. The previous occupants of columns 1 and 2 move down to the target's old
			// row.
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128154), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128331), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128382), true)));
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128164), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128365), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128284), true)));
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128311), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128290), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162127965), true)));
		}
		this.baseLabel.Visible = (this.baseBox.Visible = (this.analogSet.HasBase() && visible));
		this.pinLabel.Visible = (this.digitalTypeSecondCombo.Visible = (this.analogSet.HasCtcssDcs() && visible));
		this.levelLabelB.Visible = (this.levelBox.Visible = (this.analogSet.HasLevel() && visible));
		this.resetCheck.Visible = (this.analogSet.HasTailToneElimination() && visible);
		this.bandLabelB.Visible = (this.bandBoxB.Visible = (this.analogSet.HasCtcssDcs() && visible));
		// This check is not combined with the signal type, so the combos are refilled even when
		// they are hidden because the channel is digital.
		if (this.analogSet.HasCtcssDcs())
		{
			this.countBox.Items.Clear();
			object[] items = this.analogSet.GetSourceDefinition().ToItems();
			this.countBox.Items.AddRange(items);
			this.digitalTypeSecondCombo.Items.Clear();
			object[] items2 = this.analogSet.GetSourceDefinition().ToItems();
			this.digitalTypeSecondCombo.Items.AddRange(items2);
			// CustomizeEnable picks the editable DropDown style, which lets the user type a value
			// that is not in the list; otherwise DropDownList limits both combos to the listed
			// items.
			if (this.analogSet.GetSourceDefinition().CustomizeEnable)
			{
				this.countBox.DropDownStyle = ComboBoxStyle.DropDown;
				this.digitalTypeSecondCombo.DropDownStyle = ComboBoxStyle.DropDown;
				return;
			}
			this.countBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.digitalTypeSecondCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}

	/// <summary>
	/// Moves target into anchor's row of layoutPanel and sends whatever sat in column 1 of that row
	/// to target's old row. Column 2 is handled the same way: extra, if given, moves into the
	/// anchor's row, and the old column-2 occupant moves to target's old row even when extra is
	/// null. For example, with anchor in row 3 and target in row 7, target moves to row 3 and the
	/// former column-1 control of row 3 moves to row 7. The anchor itself never moves, and a null
	/// anchor leaves the layout unchanged.
	/// </summary>
	public void SwapControlRows(Control anchor, Control target, Control extra)
	{
		if (anchor != null)
		{
			int row = this.layoutPanel.GetRow(anchor);
			int row2 = this.layoutPanel.GetRow(target);
			// Equal rows mean the swap has already happened, which keeps repeated calls from
			// undoing it.
			if (row != row2)
			{
				Control controlFromPosition = this.layoutPanel.GetControlFromPosition(1, row);
				this.layoutPanel.SetRow(target, row);
				if (controlFromPosition != null)
				{
					this.layoutPanel.SetRow(controlFromPosition, row2);
				}
				// The column-2 occupant is looked up only after target has been placed, so the
				// lookup reflects the layout after the column-1 swap.
				controlFromPosition = this.layoutPanel.GetControlFromPosition(2, row);
				if (extra != null)
				{
					this.layoutPanel.SetRow(extra, row);
				}
				if (controlFromPosition != null)
				{
					this.layoutPanel.SetRow(controlFromPosition, row2);
				}
			}
		}
	}

	/// <summary>
	/// Shows every feature purely from compositeSource, with no signal-type gate, covering both the
	/// digital and the analog controls in one pass. Unlike ApplyVisibility, it performs no row swap
	/// for the Enable feature, and it fills the scale combo with the short two-entry list.
	/// </summary>
	private void ApplyControlStates()
	{
		this.UpdateValueLimits(false);
		bool showUnit = this.compositeSource.HasColorCode();
		bool showDelay = this.compositeSource.HasTimeSlot();
		bool showFilter = this.compositeSource.HasEmergencyAlarm();
		bool showPulse = this.compositeSource.HasDualCapacityDirectMode();
		bool showLength = this.compositeSource.HasDirectModeSlot();
		bool showBypass = this.compositeSource.HasPrivateCallConfirm();
		bool showEnableDelay = this.compositeSource.HasDualSlotDirectMode();
		bool showLeft = this.compositeSource.HasAlertSlot();
		bool showRight = this.compositeSource.HasAlertDelaySlot();
		bool showCenter = this.compositeSource.HasCenter();
		bool showSample = this.compositeSource.HasDualSlotDirectMode();
		bool showApply = this.compositeSource.HasDataChannel();
		bool showExtra = this.compositeSource.HasPositionReport();
		bool showPolarity = this.compositeSource.HasRxGroupList();
		bool showEnable = this.compositeSource.HasEnable();
		bool showHigh = this.compositeSource.HasGroupCallConfirm();
		bool showLatch = this.compositeSource.HasLoneWorker();
		this.unitLabel.Visible = (this.minSpin.Visible = showUnit);
		this.delayLabel.Visible = (this.pulseBox.Visible = showDelay);
		this.filterCheck.Visible = showFilter;
		this.pulseCheck.Visible = showPulse;
		this.lengthLabel.Visible = (this.lengthBox.Visible = showLength);
		this.bypassCheck.Visible = showBypass;
		this.enableDelayCheck.Visible = showEnableDelay;
		this.leftLabel.Visible = (this.leftBox.Visible = showLeft);
		this.rightLabel.Visible = (this.delayCombo.Visible = showRight);
		this.centerLabel.Visible = (this.centerBox.Visible = showCenter);
		this.sampleLabel.Visible = (this.delayItemCombo.Visible = showSample);
		this.applyCheck.Visible = showApply;
		this.extraCheck.Visible = showExtra;
		this.polarityLabel.Visible = (this.polarityBox.Visible = showPolarity);
		this.enableCheck.Visible = showEnable;
		this.highCheck.Visible = showHigh;
		this.latchCheck.Visible = showLatch;
		// Only the group-call-confirm and lone-worker rows are swapped here; a visible enableCheck
		// keeps its designed row.
		if (this.compositeSource.HasGroupCallConfirm())
		{
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128154), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128184), true)), null);
		}
		if (this.compositeSource.HasLoneWorker())
		{
			this.SwapControlRows(ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128164), true)), ArrayHelper.GetFirstElement<Control>(this.layoutPanel.Controls.Find(ObfuscatedStrings.ResolveString(-162128341), true)), null);
		}
		this.slopeLabel.Visible = (this.busBox.Visible = this.compositeSource.HasSlope());
		this.edgeLabel.Visible = (this.measureBox.Visible = this.compositeSource.HasEmergencySystem());
		this.modeLabel.Visible = (this.resetBox.Visible = this.compositeSource.HasRevertChannel());
		this.skipCheck.Visible = this.compositeSource.HasSkipInScan();
		this.windowLabel.Visible = (this.rangeBox.Visible = this.compositeSource.HasAdmitCriteria());
		this.hasOptionCheck.Visible = this.compositeSource.HasPrivacy();
		this.linkLabel.Visible = (this.categoryCombo.Visible = this.compositeSource.HasPrivacyType());
		this.displayLabel.Visible = (this.displayBox.Visible = this.compositeSource.HasPrivacyAlgorithm());
		this.optionCheckA.Visible = this.compositeSource.HasPrivacy();
		this.optionCheckB.Visible = this.compositeSource.HasOptionB();
		this.gridCheck.Visible = this.compositeSource.HasFixedPrivacyKey();
		this.gridLabel.Visible = (this.gridBox.Visible = this.digitalSet.HasGrid());
		this.OnHasOptionChanged(null, null);
		this.timeLabel.Visible = (this.sourceCombo.Visible = this.compositeSource.HasSource());
		this.stepLabel.Visible = (this.sourceSubCombo.Visible = this.compositeSource.HasStep());
		this.decimalLabel.Visible = (this.decimalBox.Visible = this.compositeSource.HasDecimal());
		this.channelLabel.Visible = (this.unitBox.Visible = this.compositeSource.HasBandwidth());
		this.bitLabel.Visible = (this.measureTypeBox.Visible = this.compositeSource.HasCompander());
		this.enableSecondCheck.Visible = (this.pollUpDown.Visible = this.compositeSource.HasScrambler());
		this.loopCheck.Visible = this.compositeSource.HasEmphasis();
		this.formatLabel.Visible = (this.formatBox.Visible = this.compositeSource.HasToneType());
		this.orderLabel.Visible = (this.orderBox.Visible = this.compositeSource.HasBusyLock());
		// Short list: only the first two display-mode entries are offered, and the first is
		// selected.
		this.PopulateDisplayModes(false);
		this.baseLabel.Visible = (this.baseBox.Visible = this.compositeSource.HasBase());
		this.countLabel.Visible = (this.countBox.Visible = this.compositeSource.HasCtcssDcs());
		this.strobeLabel.Visible = (this.strobeBox.Visible = this.compositeSource.HasRxMdcSystem());
		this.hysteresisLabel.Visible = (this.hysteresisBox.Visible = this.compositeSource.HasSquelchMode());
		this.autoCheck.Visible = this.compositeSource.HasAutoAcknowledge();
		this.bandLabel.Visible = (this.bandBox.Visible = this.compositeSource.HasCtcssDcs());
		this.scaleLabel.Visible = (this.scaleBox.Visible = (this.amountLabel.Visible = (this.amountSpin.Visible = (this.filterLabel.Visible = (this.filterCombo.Visible = this.compositeSource.HasScale())))));
		this.pinLabel.Visible = (this.digitalTypeSecondCombo.Visible = this.compositeSource.HasCtcssDcs());
		this.levelLabelB.Visible = (this.levelBox.Visible = this.compositeSource.HasLevel());
		this.resetCheck.Visible = this.compositeSource.HasTailToneElimination();
		this.bandLabelB.Visible = (this.bandBoxB.Visible = this.compositeSource.HasCtcssDcs());
		// Same refill as in ConfigureAnalogControls, but it reads the definition from
		// compositeSource.
		if (this.compositeSource.HasCtcssDcs())
		{
			this.countBox.Items.Clear();
			object[] items = this.compositeSource.GetSourceDefinition().ToItems();
			this.countBox.Items.AddRange(items);
			this.digitalTypeSecondCombo.Items.Clear();
			object[] items2 = this.compositeSource.GetSourceDefinition().ToItems();
			this.digitalTypeSecondCombo.Items.AddRange(items2);
			if (this.compositeSource.GetSourceDefinition().CustomizeEnable)
			{
				this.countBox.DropDownStyle = ComboBoxStyle.DropDown;
				this.digitalTypeSecondCombo.DropDownStyle = ComboBoxStyle.DropDown;
				return;
			}
			this.countBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.digitalTypeSecondCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}

	/// <summary>
	/// Clears scaleBox and refills it with localized entries, five when extend is true and
	/// otherwise only the first two of those same entries. Any previous selection is lost, because
	/// index 0 is selected at the end.
	/// </summary>
	private void PopulateDisplayModes(bool extend)
	{
		this.scaleBox.Items.Clear();
		if (extend)
		{
			object[] items = new object[]
			{
				Localizer.GetTextByCode(3687),
				Localizer.GetTextByCode(3688),
				Localizer.GetTextByCode(3689),
				Localizer.GetTextByCode(3690),
				Localizer.GetTextByCode(3691)
			};
			this.scaleBox.Items.AddRange(items);
		}
		else
		{
			object[] items2 = new object[]
			{
				Localizer.GetTextByCode(3687),
				Localizer.GetTextByCode(3688)
			};
			this.scaleBox.Items.AddRange(items2);
		}
		this.scaleBox.SelectedIndex = 0;
	}

	/// <summary>
	/// Rebuilds the options list bound to rangeBox and then restores the requested value. For
	/// analog, entry 0 appears only with CTCSS/DCS support, and entries 1 and 2 always appear. For
	/// any other signal type, entry 0 uses different text, and entry 1 is dropped when
	/// dual-capacity direct mode is supported and pulseCheck is checked.
	/// </summary>
	private void BindSourceOptions(int value)
	{
		this.options.Clear();
		if (this.GetSignalType() == SignalTypes.Analog)
		{
			if (this.analogSet.HasCtcssDcs())
			{
				this.options.Add(new LookupEntry(0, Localizer.GetTextByCode(3656)));
			}
			this.options.Add(new LookupEntry(1, Localizer.GetTextByCode(3616)));
			this.options.Add(new LookupEntry(2, Localizer.GetTextByCode(3617)));
		}
		else
		{
			this.options.Add(new LookupEntry(0, Localizer.GetTextByCode(3615)));
			if (!this.digitalSet.HasDualCapacityDirectMode() || !this.pulseCheck.Checked)
			{
				this.options.Add(new LookupEntry(1, Localizer.GetTextByCode(3616)));
			}
			this.options.Add(new LookupEntry(2, Localizer.GetTextByCode(3617)));
		}
		// The same options list is bound each time, so the Refresh on its CurrencyManager is
		// needed to make the combo re-read the changed entries.
		this.rangeBox.DataSource = this.options;
		((CurrencyManager)this.rangeBox.BindingContext[this.rangeBox.DataSource]).Refresh();
		// If value is no longer offered, SelectedValue stays null and the first entry is chosen.
		// For example, a digital channel with pulseCheck checked asks for 1, gets options [0, 2],
		// and falls back to 0.
		this.rangeBox.SelectedValue = value;
		if (this.rangeBox.SelectedValue == null && this.rangeBox.Items.Count > 0)
		{
			this.rangeBox.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Reloads every editor from the stored settings. Calls from another thread are re-run
	/// synchronously on the UI thread through Invoke. Before the handle exists nothing happens, so
	/// the caller must refresh again once the control is created.
	/// </summary>
	private void RefreshAllControls()
	{
		if (this.InvokeRequired)
		{
			MethodInvoker method = new MethodInvoker(this.RefreshAllControls);
			this.Invoke(method);
			return;
		}
		if (this.IsHandleCreated)
		{
			// This step runs first because it sets minimumValue and maximumValue, which
			// SetLockedState below compares.
			this.LoadSettingsToControls();
			if (this.GetSignalType() == SignalTypes.Digital)
			{
				this.LoadPrimaryControls();
			}
			else if (this.GetSignalType() == SignalTypes.Analog)
			{
				this.LoadSecondaryControls();
			}
			else
			{
				// Any signal type that is neither Digital nor Analog uses the tertiary loader.
				this.LoadTertiaryControls();
			}
			// The panel locks when the maximum equals the minimum. If the rules lack either value,
			// the field keeps whatever it held before this refresh.
			this.SetLockedState(this.maximumValue == this.minimumValue);
			this.RebuildSourceList();
		}
	}

	/// <summary>
	/// Copies group values into editors, one feature at a time, only where activeRules reports that
	/// feature. Editors for absent features keep their current contents, except the mask, whose
	/// stored value is cleared instead. rangeLabel is updated every time.
	/// </summary>
	private void LoadSettingsToControls()
	{
		this.rangeLabel.Text = this.group.GetRangeText();
		if (this.activeRules.HasEnable())
		{
			// The stored enable value is converted to an integer and used directly as the combo
			// index, so it must be within the combo's item range.
			this.enableBox.SelectedIndex = System.Convert.ToInt32(this.group.GetEnableValue());
		}
		if (this.activeRules.HasAverage())
		{
			this.averageCheck.Checked = this.group.GetAverage();
		}
		if (this.activeRules.HasRecord())
		{
			this.recordCheck.Checked = this.group.GetRecord();
		}
		if (this.activeRules.HasCenter())
		{
			this.centerCheck.Checked = this.group.GetCenter();
			// Enabled states are recalculated right after centerCheck changes, so controls that
			// depend on it follow the loaded value.
			this.UpdateControlsEnabled();
		}
		if (this.activeRules.HasChar())
		{
			this.charBox.SelectedIndex = this.group.GetCharIndex();
		}
		if (this.activeRules.HasHold())
		{
			this.holdCheck.Checked = this.group.GetHold();
		}
		if (this.activeRules.HasMarker())
		{
			this.markerCheck.Checked = this.group.GetMarker();
		}
		if (this.activeRules.HasCursor())
		{
			this.cursorCheck.Checked = this.group.GetCursor();
		}
		if (this.activeRules.HasSwap())
		{
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
			// control's Minimum and Maximum, so the stored swap value must fit those limits. The
			// same holds for the upper-limit and threshold editors below.
			this.swapUpDown.Value = this.group.GetSwap();
		}
		if (this.activeRules.HasMinimum())
		{
			// The minimum is stored in a field as well as displayed, because RefreshAllControls
			// compares it with the maximum afterwards.
			this.minimumValue = this.group.GetMinimum();
			this.nameBox.Text = this.minimumValue.ToString(ObfuscatedStrings.ResolveString(-162127948));
		}
		if (this.activeRules.HasSlope())
		{
			this.slopeBox.SelectedIndex = this.group.GetSlopeIndex();
		}
		if (this.activeRules.HasMaximum())
		{
			this.maximumValue = this.group.GetMaximum();
			this.secondaryTextBox.Text = this.maximumValue.ToString(ObfuscatedStrings.ResolveString(-162127948));
		}
		if (this.activeRules.HasType())
		{
			this.typeBox.SelectedIndex = this.group.GetTypeIndex();
		}
		if (this.activeRules.HasMask())
		{
			// Selects by value first. If no entry matches, a positive mask selects index 1 and
			// zero or a negative mask selects index 0; for example, a stored mask of 5 with no
			// matching entry ends on index 1.
			this.maskBox.SelectedValue = this.group.GetMask();
			if (this.maskBox.SelectedValue == null && this.maskBox.Items.Count > 0)
			{
				if (this.group.GetMask() > 0)
				{
					this.maskBox.SelectedIndex = 1;
				}
				else
				{
					this.maskBox.SelectedIndex = 0;
				}
			}
		}
		else
		{
			// Without the mask rule the group's mask is written back as 0, so loading the panel
			// changes the stored settings.
			this.group.SetMask(0);
		}
		if (this.activeRules.HasUpperLimit())
		{
			this.maximumUpDown.Value = this.group.GetUpperLimit();
		}
		if (this.activeRules.HasThreshold())
		{
			this.thresholdUpDown.Value = this.group.GetThreshold();
		}
		if (this.activeRules.HasFrequencyOffset())
		{
			// The frequency offset comes from the application's user settings rather than from the
			// group, and it uses the same format string as the minimum and maximum fields.
			this.nameTextBox.Text = BFDX.DP015P2.Properties.Settings.Default.FrequencyOffset.ToString(ObfuscatedStrings.ResolveString(-162127948));
		}
	}
}
