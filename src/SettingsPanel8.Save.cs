public sealed partial class SettingsPanel8 : System.Windows.Forms.UserControl {
	
	
	/// <summary>
	/// Copies the digital-mode controls into group. Each write runs only when the matching
	/// digitalSet capability check returns true, so fields the current set lacks keep whatever
	/// value group already held. The first four combo boxes never leave their field unchanged: when
	/// SelectedValue is not an int, such as null with nothing selected, a sentinel from a helper is
	/// written instead.
	/// </summary>
	private void SaveFirstSection() {
		if (digitalSet.HasRxGroupList()) {
			// The `is int` test is false both for null and for a boxed value of another type, so
			// the else branch covers an empty or unbound combo as well as the empty item.
			if (polarityBox.SelectedValue is int) { group.__nbc1d65c6f829e08b979050c1((int)polarityBox.SelectedValue); }
			else { group.__nbc1d65c6f829e08b979050c1(Column.GetMaximumIndex()); }
		}	// 这里巧妙地避开了int型可空类型和非空类型的区分
		if (digitalSet.HasSlope()) {
			if (busBox.SelectedValue is int) { group.__n087a51ffdffdae75c00e6b6c((int)busBox.SelectedValue); }
			else { group.__n087a51ffdffdae75c00e6b6c(ChannelInfo.GetEmptyId()); }
		}
		if (digitalSet.HasEmergencySystem()) {
			if (measureBox.SelectedValue is int) { group.__n1105b7327b6a83c8b73a2792((int)measureBox.SelectedValue); }
			else { group.__n1105b7327b6a83c8b73a2792(Record2.DefaultLimit()); }
		}
		if (digitalSet.HasRevertChannel()) {
			if (resetBox.SelectedValue is int) { group.__nc78e405e28abf1984fca6c60((int)resetBox.SelectedValue); }
			else { group.__nc78e405e28abf1984fca6c60(OptionItem.czd().ID); }
		}
		// Casting the decimal spinner value to int truncates toward zero, so 3.9 is stored as 3.
		if (digitalSet.HasColorCode()) { group.__n806dbe0891f6686c08c5c9f7((int)minSpin.Value); }
		// SelectedIndex is -1 when nothing is selected, and that -1 is passed on unchanged; the
		// same holds for every SelectedIndex write below.
		if (digitalSet.HasTimeSlot()) { group.__n1aac7f439a852a8ca394d773(pulseBox.SelectedIndex); }
		if (digitalSet.HasEmergencyAlarm()) { group.__n79c82e939fad000d702bce9f(filterCheck.Checked); }
		if (digitalSet.HasDualCapacityDirectMode()) { group.__n806dbe0891f6686c08c5c9f7(pulseCheck.Checked); }
		if (digitalSet.HasDirectModeSlot()) { group.__naebb76ec53c3e37a4c9d0025(lengthBox.SelectedIndex); }
		if (digitalSet.HasPrivateCallConfirm()) { group.__n1aac7f439a852a8ca394d773(bypassCheck.Checked); }
		if (digitalSet.HasDualSlotDirectMode()) { group.__ne56ae25166ba9961f9a17ddc(enableDelayCheck.Checked); }
		if (digitalSet.HasAlertSlot()) { group.__ne56ae25166ba9961f9a17ddc(leftBox.SelectedIndex); }
		if (digitalSet.HasAlertDelaySlot()) { group.__nda1c74570b3d01767262347d(delayCombo.SelectedIndex); }
		if (digitalSet.HasCenter()) { group.__ne155826ff02afa5ba1b66009(centerBox.SelectedIndex); }
		if (digitalSet.HasDualSlotDirectModeSlot()) { group.__n5be9d0365fe74e06f063b0a8(delayItemCombo.SelectedIndex); }
		if (digitalSet.HasDataChannel()) { group.__nda1c74570b3d01767262347d(applyCheck.Checked); }
		if (digitalSet.HasPositionReport()) { group.__ne155826ff02afa5ba1b66009(extraCheck.Checked); }
		if (digitalSet.HasEnable()) { group.__n9c759d650be62f54e948c94a(enableCheck.Checked); }
		if (digitalSet.HasGroupCallConfirm()) { group.__nf6ae4fdf094a6c1258917c0f(highCheck.Checked); }
		if (digitalSet.HasLoneWorker()) { group.__n38a981a31062f19b278e2226(latchCheck.Checked); }
		if (digitalSet.HasSkipInScan()) { group.__n5be9d0365fe74e06f063b0a8(skipCheck.Checked); }
		if (digitalSet.HasAdmitCriteria()) { group.__nf6ae4fdf094a6c1258917c0f(rangeBox.SelectedIndex); }
		// The privacy sub-fields are written whenever the capability exists, whether or not
		// hasOptionCheck is ticked; the check state itself is stored first.
		if (digitalSet.HasPrivacy()) {
			group.__nbc1d65c6f829e08b979050c1(hasOptionCheck.Checked);
			if (digitalSet.HasPrivacyType()) {
				// Unlike the combos at the top, there is no fallback here: a non-int selection
				// leaves the stored value in group untouched.
				if (categoryCombo.SelectedValue is int) { group.__nd4d015ef48119b81943a37bc((int)categoryCombo.SelectedValue); }
			}
			if (digitalSet.HasPrivacyAlgorithm()) {
				if (displayBox.SelectedValue is int) { group.__na0fcd884a60504e8cc8112af((int)displayBox.SelectedValue); }
			}
			if (digitalSet.HasFixedPrivacyKey()) { group.__nc78e405e28abf1984fca6c60(gridCheck.Checked); }
			if (digitalSet.IsOptionAllowed26()) { group.__n087a51ffdffdae75c00e6b6c(optionCheckA.Checked); }
			if (digitalSet.HasOptionB()) { group.__n1105b7327b6a83c8b73a2792(optionCheckB.Checked); }
			if (digitalSet.HasGrid()) {
				if (gridBox.SelectedValue is int) { group.__n51964f3453b1c149c380cc89((int)gridBox.SelectedValue); }
			}
		}
	}
	
	
	/// <summary>
	/// Analog counterpart of SaveFirstSection, gated by analogSet. It uses the same pattern of
	/// capability check, then control value, with RecordItem.GetMaxLimit() as the fallback for the
	/// combos that have one.
	/// </summary>
	private void SaveSecondSection() {
		if (analogSet.HasRxMdcSystem()) {
			if (strobeBox.SelectedValue is int) { group.__n3366bd7020778f39b8484133((int)strobeBox.SelectedValue); }
			else { group.__n3366bd7020778f39b8484133(RecordItem.GetMaxLimit()); }
		}
		if (analogSet.HasLevel()) {
			if (levelBox.SelectedValue is int) { group.__n47fde52a14e9cb9d7f1e2c91((int)levelBox.SelectedValue); }
			else { group.__n47fde52a14e9cb9d7f1e2c91(RecordItem.GetMaxLimit()); }
		}
		// These three combos must hold a boxed int whenever their capability is present, because
		// the direct cast has no `is int` guard or fallback value.
		if (analogSet.HasSource()) { group.__n3ff03a9527636f929c715aee((int)sourceCombo.SelectedValue); }
		if (analogSet.HasStep()) { group.__ne1ab0a9ba879f03b2fe22c5b((int)sourceSubCombo.SelectedValue); }
		if (analogSet.HasDecimal()) { group.__n404a0ad9cc7b5d7d9573d12e((int)decimalBox.SelectedValue); }
		if (analogSet.HasBandwidth()) { group.__n19a304eb313fc352d030a97c(unitBox.SelectedIndex); }
		if (analogSet.Char) { group.__n37f271a0e931dc77cbb490a3(charBox.SelectedIndex); }
		if (analogSet.HasCompander()) { group.__n77c5492c94a2adaa5c9c8362(measureTypeBox.SelectedIndex); }
		if (analogSet.HasScrambler()) {
			group.__nd4d015ef48119b81943a37bc(enableSecondCheck.Checked);
			// The flag is written first and then read back from group, so the numeric value from
			// pollUpDown is stored only when the getter reports the option as on; swapping these
			// two lines would make the check read the old flag.
			if (group.__nd4d015ef48119b81943a37bc()) { group.__nf9f95fd02288156c43fb3619((int)pollUpDown.Value); }
		}
		if (analogSet.HasEmphasis()) { group.__na0fcd884a60504e8cc8112af(loopCheck.Checked); }
		if (analogSet.HasToneType()) { group.__nf3cfbc8ea65a69ec7f14813d(formatBox.SelectedIndex); }
		if (analogSet.HasBusyLock()) { group.__n8dd4dc304ee9c4eabae785f8(orderBox.SelectedIndex); }
		// The CTCSS/DCS code is stored as the raw combo text, with the band index saved next to
		// it.
		if (analogSet.HasCtcssDcs()) {
			group.__nbc53a06cae7f273d5b9c8260(countBox.Text);
			group.__n461fea5de52bb5102a814818(bandBox.SelectedIndex);
		}
		if (analogSet.HasSquelchMode()) { group.__ncc3a26c1159fc56b769f434a(hysteresisBox.SelectedIndex); }
		if (analogSet.HasAutoAcknowledge()) { group.__n51964f3453b1c149c380cc89(autoCheck.Checked); }
		// The scale setting is written as three related values together: the mode index, the
		// spinner amount truncated to int, and the filter index.
		if (analogSet.HasScale()) {
			group.__n68c2305537dd695b613b51e2(scaleBox.SelectedIndex);
			group.__ned7e19c951e987e21afa4b29((int)amountSpin.Value);
			group.__n2e50b5005fb1cac72287ecad(filterCombo.SelectedIndex);
		}
		if (analogSet.HasBase()) {
			if (baseBox.SelectedValue is int) { group.__n5808feb20d9eae8605ba257d((int)baseBox.SelectedValue); }
			else { group.__n5808feb20d9eae8605ba257d(RecordItem.GetMaxLimit()); }
		}
		// The second code text is written in its own block after the base value, separate from the
		// first CTCSS/DCS block.
		if (analogSet.HasCtcssDcs()) { group.__n9f5ad7fb37143b34da80566e(digitalTypeSecondCombo.Text); }
		if (analogSet.HasTailToneElimination()) {
			group.__n5808feb20d9eae8605ba257d(resetCheck.Checked);
			group.__nccec2cb70660e5912d5dfacf(bandBoxB.SelectedIndex);
		}
	}
	
	
	/// <summary>
	/// Writes the digital and the analog fields in one pass, gating almost every write on
	/// compositeSource instead of on digitalSet or analogSet. The control-to-setter pairing follows
	/// the first two sections, so changing a control there usually means changing it here too.
	/// </summary>
	private void SaveThirdSection() {
		if (compositeSource.HasRxGroupList()) {
			if (polarityBox.SelectedValue is int) { group.__nbc1d65c6f829e08b979050c1((int)polarityBox.SelectedValue); }
			else { group.__nbc1d65c6f829e08b979050c1(Column.GetMaximumIndex()); }
		}	// 这里巧妙地避开了int型可空类型和非空类型的区分
		if (compositeSource.HasSlope()) {
			if (busBox.SelectedValue is int) { group.__n087a51ffdffdae75c00e6b6c((int)busBox.SelectedValue); }
			else { group.__n087a51ffdffdae75c00e6b6c(ChannelInfo.GetEmptyId()); }
		}
		if (compositeSource.HasEmergencySystem()) {
			if (measureBox.SelectedValue is int) { group.__n1105b7327b6a83c8b73a2792((int)measureBox.SelectedValue); }
			else { group.__n1105b7327b6a83c8b73a2792(Record2.DefaultLimit()); }
		}
		if (compositeSource.HasRevertChannel()) {
			if (resetBox.SelectedValue is int) { group.__nc78e405e28abf1984fca6c60((int)resetBox.SelectedValue); }
			else { group.__nc78e405e28abf1984fca6c60(OptionItem.czd().ID); }
		}
		if (compositeSource.HasColorCode()) { group.__n806dbe0891f6686c08c5c9f7((int)minSpin.Value); }
		if (compositeSource.HasTimeSlot()) { group.__n1aac7f439a852a8ca394d773(pulseBox.SelectedIndex); }
		if (compositeSource.HasEmergencyAlarm()) { group.__n79c82e939fad000d702bce9f(filterCheck.Checked); }
		if (compositeSource.HasDualCapacityDirectMode()) { group.__n806dbe0891f6686c08c5c9f7(pulseCheck.Checked); }
		if (compositeSource.HasDirectModeSlot()) { group.__naebb76ec53c3e37a4c9d0025(lengthBox.SelectedIndex); }
		if (compositeSource.HasPrivateCallConfirm()) { group.__n1aac7f439a852a8ca394d773(bypassCheck.Checked); }
		if (compositeSource.HasDualSlotDirectMode()) { group.__ne56ae25166ba9961f9a17ddc(enableDelayCheck.Checked); }
		if (compositeSource.HasAlertSlot()) { group.__ne56ae25166ba9961f9a17ddc(leftBox.SelectedIndex); }
		if (compositeSource.HasAlertDelaySlot()) { group.__nda1c74570b3d01767262347d(delayCombo.SelectedIndex); }
		if (compositeSource.HasCenter()) { group.__ne155826ff02afa5ba1b66009(centerBox.SelectedIndex); }
		// In this pass the gate for the delay item combo is AllowsPrinting(), not the dual-slot
		// check used in the digital section.
		if (compositeSource.AllowsPrinting()) { group.__n5be9d0365fe74e06f063b0a8(delayItemCombo.SelectedIndex); }
		if (compositeSource.HasEnable()) { group.__n9c759d650be62f54e948c94a(enableCheck.Checked); }
		if (compositeSource.HasGroupCallConfirm()) { group.__nf6ae4fdf094a6c1258917c0f(highCheck.Checked); }
		if (compositeSource.HasLoneWorker()) { group.__n38a981a31062f19b278e2226(latchCheck.Checked); }
		if (compositeSource.HasSkipInScan()) { group.__n5be9d0365fe74e06f063b0a8(skipCheck.Checked); }
		if (compositeSource.HasAdmitCriteria()) { group.__nf6ae4fdf094a6c1258917c0f(rangeBox.SelectedIndex); }
		if (compositeSource.HasPrivacy()) {
			group.__nbc1d65c6f829e08b979050c1(hasOptionCheck.Checked);
			if (compositeSource.HasPrivacyType()) {
				if (categoryCombo.SelectedValue is int) { group.__nd4d015ef48119b81943a37bc((int)categoryCombo.SelectedValue); }
			}
			if (compositeSource.HasPrivacyAlgorithm()) {
				if (displayBox.SelectedValue is int) {
					group.__na0fcd884a60504e8cc8112af((int)displayBox.SelectedValue);
					if (displayBox.SelectedValue == null && displayBox.Items.Count > 0) { displayBox.SelectedIndex = 0; }
				}
			}
			if (compositeSource.HasFixedPrivacyKey()) { group.__nc78e405e28abf1984fca6c60(gridCheck.Checked); }
			if (compositeSource.AllowsDeduplication()) { group.__n087a51ffdffdae75c00e6b6c(optionCheckA.Checked); }
			if (compositeSource.HasOptionB()) { group.__n1105b7327b6a83c8b73a2792(optionCheckB.Checked); }
			if (compositeSource.AllowsSyncing()) {
				if (gridBox.SelectedValue is int) { group.__n51964f3453b1c149c380cc89((int)gridBox.SelectedValue); }
			}
		}
		
		if (compositeSource.HasRxMdcSystem()) {
			if (strobeBox.SelectedValue is int) { group.__n3366bd7020778f39b8484133((int)strobeBox.SelectedValue); }
			else { group.__n3366bd7020778f39b8484133(RecordItem.GetMaxLimit()); }
		}
		if (compositeSource.HasLevel()) {
			if (levelBox.SelectedValue is int) { group.__n47fde52a14e9cb9d7f1e2c91((int)levelBox.SelectedValue); }
			else { group.__n47fde52a14e9cb9d7f1e2c91(RecordItem.GetMaxLimit()); }
		}
		// These three writes are gated by analogSet, not compositeSource, and they have the same
		// precondition as in the analog section: an int SelectedValue is required.
		if (analogSet.HasSource()) { group.__n3ff03a9527636f929c715aee((int)sourceCombo.SelectedValue); }
		if (analogSet.HasStep()) { group.__ne1ab0a9ba879f03b2fe22c5b((int)sourceSubCombo.SelectedValue); }
		if (analogSet.HasDecimal()) { group.__n404a0ad9cc7b5d7d9573d12e((int)decimalBox.SelectedValue); }
		if (compositeSource.HasBandwidth()) { group.__n19a304eb313fc352d030a97c(unitBox.SelectedIndex); }
		if (compositeSource.Char) { group.__n37f271a0e931dc77cbb490a3(charBox.SelectedIndex); }
		if (compositeSource.HasCompander()) { group.__n77c5492c94a2adaa5c9c8362(measureTypeBox.SelectedIndex); }
		if (compositeSource.HasScrambler()) {
			group.__nd4d015ef48119b81943a37bc(enableSecondCheck.Checked);
			if (group.__nd4d015ef48119b81943a37bc()) { group.__nf9f95fd02288156c43fb3619((int)pollUpDown.Value); }
		}
		if (compositeSource.HasEmphasis()) { group.__na0fcd884a60504e8cc8112af(loopCheck.Checked); }
		if (compositeSource.HasToneType()) { group.__nf3cfbc8ea65a69ec7f14813d(formatBox.SelectedIndex); }
		if (compositeSource.HasBusyLock()) { group.__n8dd4dc304ee9c4eabae785f8(orderBox.SelectedIndex); }
		if (compositeSource.HasCtcssDcs()) {
			group.__nbc53a06cae7f273d5b9c8260(countBox.Text);
			group.__n461fea5de52bb5102a814818(bandBox.SelectedIndex);
		}
		if (compositeSource.HasSquelchMode()) { group.__ncc3a26c1159fc56b769f434a(hysteresisBox.SelectedIndex); }
		if (compositeSource.HasAutoAcknowledge()) { group.__n51964f3453b1c149c380cc89(autoCheck.Checked); }
		// In this pass HasScale guards the base value write, and the three scale controls written
		// by the analog section are not saved here.
		if (compositeSource.HasScale()) {
			if (baseBox.SelectedValue is int) { group.__n5808feb20d9eae8605ba257d((int)baseBox.SelectedValue); }
			else { group.__n5808feb20d9eae8605ba257d(RecordItem.GetMaxLimit()); }
		}
		// Both the second code text and the bandBoxB index are written under HasCtcssDcs here; the
		// tail-tone block below stores only the check box.
		if (compositeSource.HasCtcssDcs()) {
			group.__n9f5ad7fb37143b34da80566e(digitalTypeSecondCombo.Text);
			group.__nccec2cb70660e5912d5dfacf(bandBoxB.SelectedIndex);
		}
		if (compositeSource.HasTailToneElimination()) { group.__n5808feb20d9eae8605ba257d(resetCheck.Checked); }
	}
	
	
	private void OnSelectionChanged(object sender, System.EventArgs e) {
		RefreshEnabledState();
	}
	
	/// <summary>
	/// Sets averageCheck and markerCheck from the selected channel. With no int value, or the id
	/// equal to ChannelItem.czr(), both are disabled. With a default signal type and CanSearch
	/// true, a reserved id enables only averageCheck and any other id enables only markerCheck. In
	/// every other case averageCheck is enabled.
	/// </summary>
	private void RefreshEnabledState() {
		if (channelBox.SelectedValue is int) {
			int selectedId = (int)channelBox.SelectedValue;
			if (selectedId != ChannelItem.czr()) {	// 若所选Item不是空Item
				if (digitalSet.CanSort()) {
					if (GetSignalType() == default(BFDX.DP015P2.BaseClass.Datas.SignalTypes) && digitalSet.CanSearch()) {
						if (NamedCode.IsReservedId(selectedId)) {
							averageCheck.Enabled = true;
							markerCheck.Enabled = false;
						} else {
							averageCheck.Enabled = false;
							markerCheck.Enabled = true;
						}
					} else {
						averageCheck.Enabled = true;
						markerCheck.Enabled = false;
					}
				} else {
					// markerCheck is not touched on this branch, so it keeps whatever Enabled
					// state it had before.
					averageCheck.Enabled = true;
				}
			} else {
				averageCheck.Enabled = false;
				markerCheck.Enabled = false;
			}
		} else {	// 若所选Item是空Item
			averageCheck.Enabled = false;
			markerCheck.Enabled = false;
		}
	}
	
	
	private void OnToggleChanged(object sender, System.EventArgs e) {
		RefreshToggleDependentState();
	}
	
	/// <summary>
	/// centerCheck is usable only while pulseCheck is clear. Together with UpdateControlsEnabled,
	/// which clears and disables pulseCheck while centerCheck is ticked, this keeps the two boxes
	/// from both being ticked. The source options are then rebound from rangeBox, using 0 when it
	/// holds no int value.
	/// </summary>
	private void RefreshToggleDependentState() {
		bool enabled = !pulseCheck.Checked;
		centerCheck.Enabled = enabled;
		if (rangeBox.SelectedValue is int) {
			BindSourceOptions((int)rangeBox.SelectedValue);
		} else {
			BindSourceOptions(0);
		}
	}
	
	
	private void OnLockChanged(object sender, System.EventArgs e) {
		UpdateControlsEnabled();
	}
	
	/// <summary>
	/// While centerCheck is ticked, the listed editors are all disabled and pulseCheck is forced
	/// off. When centerCheck is cleared they are all re-enabled, except bandBoxB, which follows the
	/// isLoaded flag.
	/// </summary>
	private void UpdateControlsEnabled() {
		bool enabled = !centerCheck.Checked;
		pulseCheck.Enabled = enabled;
		if (!enabled) {	// 若当前不可用
			pulseCheck.Checked = false;
		}
		nameTextBox.Enabled = enabled;
		applyButton.Enabled = enabled;
		secondaryTextBox.Enabled = enabled;
		digitalTypeSecondCombo.Enabled = enabled;
		levelBox.Enabled = enabled;
		typeBox.Enabled = enabled;
		orderBox.Enabled = enabled;
		resetCheck.Enabled = enabled;
		maskBox.Enabled = enabled;
		maximumUpDown.Enabled = enabled;
		thresholdUpDown.Enabled = enabled;
		rangeBox.Enabled = enabled;
		resetBox.Enabled = enabled;
		busBox.Enabled = enabled;
		measureBox.Enabled = enabled;
		skipCheck.Enabled = enabled;
		baseBox.Enabled = enabled;
		if (enabled) {	// 若当前可用
			// isLoaded holds the last result of the code-text check in OnCodeTextChanged, so
			// bandBoxB comes back enabled only when that text had passed CapabilityHandler.axu.
			bandBoxB.Enabled = isLoaded;
		} else {
			bandBoxB.Enabled = false;
		}
	}
	
	
	private void OnNameChanged(object sender, System.EventArgs e) {
		RefreshNameAvailability();
		// bandBox is enabled exactly when CapabilityHandler.axu accepts the current countBox text.
		if (CapabilityHandler.axu(countBox.Text)) {
			bandBox.Enabled = true;
		} else {
			bandBox.Enabled = false;
		}
	}
	
	/// <summary>
	/// isLoaded is updated only when centerCheck is clear; while it is ticked, bandBoxB stays
	/// disabled and the cached result keeps its earlier value.
	/// </summary>
	private void OnCodeTextChanged(object sender, System.EventArgs e) {
		if (centerCheck.Checked) {
			bandBoxB.Enabled = false;
		} else {
			if (CapabilityHandler.axu(digitalTypeSecondCombo.Text)) {
				bandBoxB.Enabled = true;
				isLoaded = true;
			} else {
				bandBoxB.Enabled = false;
				isLoaded = false;
			}
		}
	}
	
	private void RefreshNameAvailability() {
		// hysteresisBox is disabled when CapabilityHandler.has returns true for the countBox text.
		bool hasValue = CapabilityHandler.has(countBox.Text);
		hysteresisBox.Enabled = !hasValue;
	}
	
	
	private void OnSourceSelectionChanged(object sender, System.EventArgs e) {
		// autoCheck is disabled when strobeBox holds RecordItem.GetMaxLimit(), the same sentinel
		// the save methods write when nothing is selected. A non-int SelectedValue leaves
		// autoCheck as it was.
		if (strobeBox.SelectedValue is int) { autoCheck.Enabled = (int)strobeBox.SelectedValue != RecordItem.GetMaxLimit(); }
	}
	
	
	private void OnModeChanged(object sender, System.EventArgs e) {
		// resetBox needs both filterCheck ticked and the signal catalog allowing a revert channel
		// selection.
		resetBox.Enabled = filterCheck.Checked && dataRepository.GetData().GetSignalCatalog().CanSelectRevertChannel();
		if (!resetBox.Enabled) { resetBox.SelectedIndex = 0; }	// 不可用就属于选了空Item
	}
	
	
	private void OnEnableLinkToggled(object sender, System.EventArgs e) {
		// Any sender that is not a CheckBox is ignored; otherwise highCheck's Enabled state
		// follows the sender's Checked state.
		if (sender is System.Windows.Forms.CheckBox){
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
			highCheck.Enabled = checkBox.Checked;
		}
	}
	
	
	/// <summary>
	/// Treats the text as an offset added to minimumValue and limits it so that minimumValue plus
	/// the offset stays between hhs() and dmi(). For example, with minimumValue 400, hhs() 350 and
	/// dmi() 470, an entry of 100 gives 500, which is too high, so the text becomes 70.
	/// </summary>
	private void ClampTextBoxOnValidate(object sender, System.ComponentModel.CancelEventArgs e) {
		if (sender is System.Windows.Forms.TextBox) {	// 若类型正确
			System.Windows.Forms.TextBox textBox = (System.Windows.Forms.TextBox)sender;
			decimal value;
			if (decimal.TryParse(textBox.Text, out value)) {	// 若转换成功
				if ((minimumValue + value) < (decimal)ResolveSignalInfo().hhs()) {	// 若相加小于满量程下限
					value = (decimal)ResolveSignalInfo().hhs() - minimumValue;	// 让增量与下限对齐
				} else if ((minimumValue + value) > (decimal)ResolveSignalInfo().dmi()) {	// 若相加大于满量程上限
					value = (decimal)ResolveSignalInfo().dmi() - minimumValue;	// 让增量与上限对齐
				}
			}
			// On a failed parse TryParse leaves value at 0, so unparsable text is rewritten as a
			// formatted zero. e.Cancel is never set, so focus is always allowed to leave the box.
			textBox.Text = value.ToString(ObfuscatedStrings.ResolveString(-162127948));
		}
	}
	
	/// <summary>
	/// Sets maximumValue to minimumValue plus the offset typed in nameTextBox, then writes the
	/// clamped maximum and the effective offset back to the two text boxes. With minimumValue 400,
	/// an offset of 100 and dmi() 470, the maximum becomes 470 and nameTextBox shows 70.
	/// </summary>
	private void ApplyAdjustment(object sender, System.EventArgs e) {
		decimal offset;
		if (!decimal.TryParse(nameTextBox.Text, out offset)) { offset = 0; }	// 若转换失败
		maximumValue = minimumValue + offset;	// 计算出
		maximumValue = ParseAndClamp(maximumValue.ToString(ObfuscatedStrings.ResolveString(-162127948)));	// 验证是否出范围
		secondaryTextBox.Text = maximumValue.ToString(ObfuscatedStrings.ResolveString(-162127948));
		nameTextBox.Text = (maximumValue - minimumValue).ToString(ObfuscatedStrings.ResolveString(-162127948));
		// An offset of 0 makes the maximum equal the minimum, which switches the panel into the
		// locked state below.
		SetLockedState(maximumValue == minimumValue);
		if (GetSignalType() != default(BFDX.DP015P2.BaseClass.Datas.SignalTypes)) {
			// For a non-default signal type with CTCSS/DCS support, the second code combo is set
			// to the same text as countBox.
			if (analogSet.HasCtcssDcs()) { digitalTypeSecondCombo.Text = countBox.Text; }
		}
	}
	
	/// <summary>
	/// locked means the maximum equals the minimum. In that state holdCheck and cursorCheck are
	/// cleared and disabled and enableDelayCheck becomes usable; otherwise the reverse holds and
	/// enableDelayCheck is also cleared. enableDelayCheck and the hold/cursor pair are never
	/// enabled at the same time.
	/// </summary>
	private void SetLockedState(bool locked) {
		if (locked) {
			holdCheck.Checked = false;
			holdCheck.Enabled = false;
			cursorCheck.Checked = false;
			cursorCheck.Enabled = false;
			enableDelayCheck.Enabled = true;
		} else {
			holdCheck.Enabled = true;
			cursorCheck.Enabled = true;
			enableDelayCheck.Enabled = false;
			enableDelayCheck.Checked = false;
		}
	}
	
	/// <summary>
	/// Clamps the text to the range [hhs(), dmi()], fetching each bound again through
	/// ResolveSignalInfo. Zero, including unparsable text, maps to the lower bound rather than
	/// staying 0. With bounds 350 and 470: "0" gives 350, "500" gives 470, "100" gives 350 and
	/// "400" stays 400.
	/// </summary>
	private decimal ParseAndClamp(string text) {
		decimal value;
		if (!decimal.TryParse(text, out value)) { value = 0; }	// 若转换失败
		if (value == 0) {
			return (decimal)ResolveSignalInfo().hhs();
		} else if (value > (decimal)ResolveSignalInfo().dmi()) {
			return (decimal)ResolveSignalInfo().dmi();
		} else if (value < (decimal)ResolveSignalInfo().hhs()) {
			return (decimal)ResolveSignalInfo().hhs();
		} else {
			return value;
		}
	}
	
	/// <summary>
	/// One handler serves both range boxes. When the sender is nameBox the clamped value becomes
	/// minimumValue; any other TextBox sets maximumValue. The locked state is then recomputed from
	/// the new pair.
	/// </summary>
	private void FormatValueOnValidate(object sender, System.ComponentModel.CancelEventArgs e) {
		if (sender is System.Windows.Forms.TextBox) {
			System.Windows.Forms.TextBox textBox = (System.Windows.Forms.TextBox)sender;
			decimal value = ParseAndClamp(textBox.Text);
			textBox.Text = value.ToString(ObfuscatedStrings.ResolveString(-162127948));
			if (textBox == nameBox) { minimumValue = value; }
			else { maximumValue = value; }
			SetLockedState(maximumValue == minimumValue);
		}
	}
	
	
	/// <summary>
	/// thresholdUpDown is always disabled while centerCheck is ticked. Otherwise, for the Analog
	/// signal type it is enabled only while maximumUpDown is below its Maximum; for every other
	/// type it is enabled.
	/// </summary>
	private void UpdateMaximumEnabledState(object sender, System.EventArgs e) {
		if (!centerCheck.Checked) {
			if (group.__n004540183bbd250a6b1fdf67() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog) {
				thresholdUpDown.Enabled = maximumUpDown.Value != maximumUpDown.Maximum;
			} else {
				thresholdUpDown.Enabled = true;
			}
		} else {
			thresholdUpDown.Enabled = false;
		}
	}
	
}
