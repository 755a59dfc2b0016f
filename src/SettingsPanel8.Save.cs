public sealed partial class SettingsPanel8 : System.Windows.Forms.UserControl {
	
	
	private void SaveFirstSection() {
		if (digitalSet.__n8e083d242c3ea5d80275fff4()) {
			if (polarityBox.SelectedValue is int) { group.__nbc1d65c6f829e08b979050c1((int)polarityBox.SelectedValue); }
			else { group.__nbc1d65c6f829e08b979050c1(Column.GetMaximumIndex()); }
		}	// 这里巧妙地避开了int型可空类型和非空类型的区分
		if (digitalSet.__n7f46b00dc53fee1192b6860b()) {
			if (busBox.SelectedValue is int) { group.__n087a51ffdffdae75c00e6b6c((int)busBox.SelectedValue); }
			else { group.__n087a51ffdffdae75c00e6b6c(ChannelInfo.GetEmptyId()); }
		}
		if (digitalSet.__n0915ca0fdf358cb5442e005b()) {
			if (measureBox.SelectedValue is int) { group.__n1105b7327b6a83c8b73a2792((int)measureBox.SelectedValue); }
			else { group.__n1105b7327b6a83c8b73a2792(Record2.DefaultLimit()); }
		}
		if (digitalSet.__nde076abad4bae4ab020512dd()) {
			if (resetBox.SelectedValue is int) { group.__nc78e405e28abf1984fca6c60((int)resetBox.SelectedValue); }
			else { group.__nc78e405e28abf1984fca6c60(OptionItem.czd().ID); }
		}
		if (digitalSet.__n428890ccdaaeb60cf1e4dda3()) { group.__n806dbe0891f6686c08c5c9f7((int)minSpin.Value); }
		if (digitalSet.__n06ea43f4854b0e46e3e92f59()) { group.__n1aac7f439a852a8ca394d773(pulseBox.SelectedIndex); }
		if (digitalSet.__nc3f07000050aa4f05c49188b()) { group.__n79c82e939fad000d702bce9f(filterCheck.Checked); }
		if (digitalSet.__n057b898ac7729f0fd54945c5()) { group.__n806dbe0891f6686c08c5c9f7(pulseCheck.Checked); }
		if (digitalSet.__nd992eda0363e6ccae40ba89b()) { group.__naebb76ec53c3e37a4c9d0025(lengthBox.SelectedIndex); }
		if (digitalSet.__n101151e891496d0cc424f450()) { group.__n1aac7f439a852a8ca394d773(bypassCheck.Checked); }
		if (digitalSet.__ne47de13859098d50e1cb2cfa()) { group.__ne56ae25166ba9961f9a17ddc(enableDelayCheck.Checked); }
		if (digitalSet.__ncd15befe016dc16493dd6199()) { group.__ne56ae25166ba9961f9a17ddc(leftBox.SelectedIndex); }
		if (digitalSet.__naec78fbc6473f36d1f3aa2f5()) { group.__nda1c74570b3d01767262347d(delayCombo.SelectedIndex); }
		if (digitalSet.__n9f1e0f8a985ab8b663f0ca21()) { group.__ne155826ff02afa5ba1b66009(centerBox.SelectedIndex); }
		if (digitalSet.__nb5f3c54b385b33f0bb5a152b()) { group.__n5be9d0365fe74e06f063b0a8(delayItemCombo.SelectedIndex); }
		if (digitalSet.__n610530ede4d40dc8f04ac4ce()) { group.__nda1c74570b3d01767262347d(applyCheck.Checked); }
		if (digitalSet.__n3ab73943b5d72d89c6c42f34()) { group.__ne155826ff02afa5ba1b66009(extraCheck.Checked); }
		if (digitalSet.__n68a590af456c7aba1cd47834()) { group.__n9c759d650be62f54e948c94a(enableCheck.Checked); }
		if (digitalSet.__n71c0c9f928a4ba5b64e7c666()) { group.__nf6ae4fdf094a6c1258917c0f(highCheck.Checked); }
		if (digitalSet.__n6f73d86fde05a88deaf12333()) { group.__n38a981a31062f19b278e2226(latchCheck.Checked); }
		if (digitalSet.__n44d2413da3c163f89e38cd28()) { group.__n5be9d0365fe74e06f063b0a8(skipCheck.Checked); }
		if (digitalSet.__n4a58ca8d807b93685cef7d29()) { group.__nf6ae4fdf094a6c1258917c0f(rangeBox.SelectedIndex); }
		if (digitalSet.__nac7f3339cf1e01da0fa4e9d7()) {
			group.__nbc1d65c6f829e08b979050c1(hasOptionCheck.Checked);
			if (digitalSet.__n4fb57cee3d171c59eca867c9()) {
				if (categoryCombo.SelectedValue is int) { group.__nd4d015ef48119b81943a37bc((int)categoryCombo.SelectedValue); }
			}
			if (digitalSet.__n783bb4b160f7d8695d854293()) {
				if (displayBox.SelectedValue is int) { group.__na0fcd884a60504e8cc8112af((int)displayBox.SelectedValue); }
			}
			if (digitalSet.__nd7fa1848412e08adfb247bcb()) { group.__nc78e405e28abf1984fca6c60(gridCheck.Checked); }
			if (digitalSet.__n70e22ea8fe9e6d969f637625()) { group.__n087a51ffdffdae75c00e6b6c(optionCheckA.Checked); }
			if (digitalSet.__nf1314de92467826250f9e6ea()) { group.__n1105b7327b6a83c8b73a2792(optionCheckB.Checked); }
			if (digitalSet.__n7ec560d2e3f52095ff2d3113()) {
				if (gridBox.SelectedValue is int) { group.__n51964f3453b1c149c380cc89((int)gridBox.SelectedValue); }
			}
		}
	}
	
	
	private void SaveSecondSection() {
		if (analogSet.__n9b2c73c9218cacd478a0bbcc()) {
			if (strobeBox.SelectedValue is int) { group.__n3366bd7020778f39b8484133((int)strobeBox.SelectedValue); }
			else { group.__n3366bd7020778f39b8484133(RecordItem.GetMaxLimit()); }
		}
		if (analogSet.__n98bcfb1e18170ab275c3368f()) {
			if (levelBox.SelectedValue is int) { group.__n47fde52a14e9cb9d7f1e2c91((int)levelBox.SelectedValue); }
			else { group.__n47fde52a14e9cb9d7f1e2c91(RecordItem.GetMaxLimit()); }
		}
		if (analogSet.__na9614bf16dd7960da7fbb9d6()) { group.__n3ff03a9527636f929c715aee((int)sourceCombo.SelectedValue); }
		if (analogSet.__n8cd906187e0c637d28a6c30d()) { group.__ne1ab0a9ba879f03b2fe22c5b((int)sourceSubCombo.SelectedValue); }
		if (analogSet.__ned21de45457ed076bb96b241()) { group.__n404a0ad9cc7b5d7d9573d12e((int)decimalBox.SelectedValue); }
		if (analogSet.__n84235f0ede2ffa7f1c82a184()) { group.__n19a304eb313fc352d030a97c(unitBox.SelectedIndex); }
		if (analogSet.__n8ad87997f68b95a7ef889274()) { group.__n37f271a0e931dc77cbb490a3(charBox.SelectedIndex); }
		if (analogSet.__n1ed884921a6077b2c4e89371()) { group.__n77c5492c94a2adaa5c9c8362(measureTypeBox.SelectedIndex); }
		if (analogSet.__n0848488f1647b7cff9558953()) {
			group.__nd4d015ef48119b81943a37bc(enableSecondCheck.Checked);
			if (group.__nd4d015ef48119b81943a37bc()) { group.__nf9f95fd02288156c43fb3619((int)pollUpDown.Value); }
		}
		if (analogSet.__n0913fa578edb901c57d462e6()) { group.__na0fcd884a60504e8cc8112af(loopCheck.Checked); }
		if (analogSet.__n91decc3eea7416d22dba05fd()) { group.__nf3cfbc8ea65a69ec7f14813d(formatBox.SelectedIndex); }
		if (analogSet.__n0fe46515b32d9d8ba62b53bb()) { group.__n8dd4dc304ee9c4eabae785f8(orderBox.SelectedIndex); }
		if (analogSet.__n57b6ecbdd26596165b3a040d()) {
			group.__nbc53a06cae7f273d5b9c8260(countBox.Text);
			group.__n461fea5de52bb5102a814818(bandBox.SelectedIndex);
		}
		if (analogSet.__n5ace5731dd6846b3fc6ef2ab()) { group.__ncc3a26c1159fc56b769f434a(hysteresisBox.SelectedIndex); }
		if (analogSet.__nca25df783b44c6b0f679eaf2()) { group.__n51964f3453b1c149c380cc89(autoCheck.Checked); }
		if (analogSet.__nae7bd20752ad80c2a3679a20()) {
			group.__n68c2305537dd695b613b51e2(scaleBox.SelectedIndex);
			group.__ned7e19c951e987e21afa4b29((int)amountSpin.Value);
			group.__n2e50b5005fb1cac72287ecad(filterCombo.SelectedIndex);
		}
		if (analogSet.__n4bc58926bcef50785ab71c56()) {
			if (baseBox.SelectedValue is int) { group.__n5808feb20d9eae8605ba257d((int)baseBox.SelectedValue); }
			else { group.__n5808feb20d9eae8605ba257d(RecordItem.GetMaxLimit()); }
		}
		if (analogSet.__n57b6ecbdd26596165b3a040d()) { group.__n9f5ad7fb37143b34da80566e(digitalTypeSecondCombo.Text); }
		if (analogSet.__nfa942432c1d821d54c77cd68()) {
			group.__n5808feb20d9eae8605ba257d(resetCheck.Checked);
			group.__nccec2cb70660e5912d5dfacf(bandBoxB.SelectedIndex);
		}
	}
	
	
	private void SaveThirdSection() {
		if (compositeSource.__nb5e12fdaf02e82050ef05e67()) {
			if (polarityBox.SelectedValue is int) { group.__nbc1d65c6f829e08b979050c1((int)polarityBox.SelectedValue); }
			else { group.__nbc1d65c6f829e08b979050c1(Column.GetMaximumIndex()); }
		}	// 这里巧妙地避开了int型可空类型和非空类型的区分
		if (compositeSource.__nd437a7694ca7f10e638add9e()) {
			if (busBox.SelectedValue is int) { group.__n087a51ffdffdae75c00e6b6c((int)busBox.SelectedValue); }
			else { group.__n087a51ffdffdae75c00e6b6c(ChannelInfo.GetEmptyId()); }
		}
		if (compositeSource.__n24aa71ad23c26242c998d64b()) {
			if (measureBox.SelectedValue is int) { group.__n1105b7327b6a83c8b73a2792((int)measureBox.SelectedValue); }
			else { group.__n1105b7327b6a83c8b73a2792(Record2.DefaultLimit()); }
		}
		if (compositeSource.__n84667dc4a8f4e2a28210db47()) {
			if (resetBox.SelectedValue is int) { group.__nc78e405e28abf1984fca6c60((int)resetBox.SelectedValue); }
			else { group.__nc78e405e28abf1984fca6c60(OptionItem.czd().ID); }
		}
		if (compositeSource.__n09600d2a35acdd2218597d2d()) { group.__n806dbe0891f6686c08c5c9f7((int)minSpin.Value); }
		if (compositeSource.__nea4ff64ef415af852095b6e7()) { group.__n1aac7f439a852a8ca394d773(pulseBox.SelectedIndex); }
		if (compositeSource.__n416758832a6d92a73f4c9f05()) { group.__n79c82e939fad000d702bce9f(filterCheck.Checked); }
		if (compositeSource.__ne21e0f024fdfb6fe6175232e()) { group.__n806dbe0891f6686c08c5c9f7(pulseCheck.Checked); }
		if (compositeSource.__na8710e80e52088e2bc98337d()) { group.__naebb76ec53c3e37a4c9d0025(lengthBox.SelectedIndex); }
		if (compositeSource.__n866ab4601219f7ec0dedce97()) { group.__n1aac7f439a852a8ca394d773(bypassCheck.Checked); }
		if (compositeSource.__n99d00b88dcc8c5fd4dfce90d()) { group.__ne56ae25166ba9961f9a17ddc(enableDelayCheck.Checked); }
		if (compositeSource.__n85e7c4de7eea4d3f49190282()) { group.__ne56ae25166ba9961f9a17ddc(leftBox.SelectedIndex); }
		if (compositeSource.__n8337bdc7214e5268e50b9c7a()) { group.__nda1c74570b3d01767262347d(delayCombo.SelectedIndex); }
		if (compositeSource.__n831b29123024b59a60ce4560()) { group.__ne155826ff02afa5ba1b66009(centerBox.SelectedIndex); }
		if (compositeSource.__nea9f235b0fca5c6a8f9e01bc()) { group.__n5be9d0365fe74e06f063b0a8(delayItemCombo.SelectedIndex); }
		if (compositeSource.__n6ce0e125d00c1f7b0177cd68()) { group.__n9c759d650be62f54e948c94a(enableCheck.Checked); }
		if (compositeSource.__ncba55910f14ea44c57696c35()) { group.__nf6ae4fdf094a6c1258917c0f(highCheck.Checked); }
		if (compositeSource.__n14fda4ff03496db1607ceef2()) { group.__n38a981a31062f19b278e2226(latchCheck.Checked); }
		if (compositeSource.__n78913f45d72c6139b6f5abb1()) { group.__n5be9d0365fe74e06f063b0a8(skipCheck.Checked); }
		if (compositeSource.__n428e51fcbbc97e2a95ecaac9()) { group.__nf6ae4fdf094a6c1258917c0f(rangeBox.SelectedIndex); }
		if (compositeSource.__n41f3ee554ce82bfb8220ef10()) {
			group.__nbc1d65c6f829e08b979050c1(hasOptionCheck.Checked);
			if (compositeSource.__ne8154efbf02afe9cd7f37e4d()) {
				if (categoryCombo.SelectedValue is int) { group.__nd4d015ef48119b81943a37bc((int)categoryCombo.SelectedValue); }
			}
			if (compositeSource.__n927f4876e2e3f36d611e5bc5()) {
				if (displayBox.SelectedValue is int) {
					group.__na0fcd884a60504e8cc8112af((int)displayBox.SelectedValue);
					if (displayBox.SelectedValue == null && displayBox.Items.Count > 0) { displayBox.SelectedIndex = 0; }
				}
			}
			if (compositeSource.__n91fa0017512739319aee5408()) { group.__nc78e405e28abf1984fca6c60(gridCheck.Checked); }
			if (compositeSource.__n9e5f6e00d32c249703ea56d3()) { group.__n087a51ffdffdae75c00e6b6c(optionCheckA.Checked); }
			if (compositeSource.__ne45493713301c28b915f211c()) { group.__n1105b7327b6a83c8b73a2792(optionCheckB.Checked); }
			if (compositeSource.__n25382c7c87e6f294e3d15314()) {
				if (gridBox.SelectedValue is int) { group.__n51964f3453b1c149c380cc89((int)gridBox.SelectedValue); }
			}
		}
		
		if (compositeSource.__nc9597d636da47e8be0fb8fec()) {
			if (strobeBox.SelectedValue is int) { group.__n3366bd7020778f39b8484133((int)strobeBox.SelectedValue); }
			else { group.__n3366bd7020778f39b8484133(RecordItem.GetMaxLimit()); }
		}
		if (compositeSource.__na0d362d8ef7b1c67c9cafa25()) {
			if (levelBox.SelectedValue is int) { group.__n47fde52a14e9cb9d7f1e2c91((int)levelBox.SelectedValue); }
			else { group.__n47fde52a14e9cb9d7f1e2c91(RecordItem.GetMaxLimit()); }
		}
		if (analogSet.__na9614bf16dd7960da7fbb9d6()) { group.__n3ff03a9527636f929c715aee((int)sourceCombo.SelectedValue); }
		if (analogSet.__n8cd906187e0c637d28a6c30d()) { group.__ne1ab0a9ba879f03b2fe22c5b((int)sourceSubCombo.SelectedValue); }
		if (analogSet.__ned21de45457ed076bb96b241()) { group.__n404a0ad9cc7b5d7d9573d12e((int)decimalBox.SelectedValue); }
		if (compositeSource.__n8b88817af58128d79290ba6a()) { group.__n19a304eb313fc352d030a97c(unitBox.SelectedIndex); }
		if (compositeSource.__n049ea177161f39549d033a7a()) { group.__n37f271a0e931dc77cbb490a3(charBox.SelectedIndex); }
		if (compositeSource.__n548a8532c39f908810c91259()) { group.__n77c5492c94a2adaa5c9c8362(measureTypeBox.SelectedIndex); }
		if (compositeSource.__n9bb49633b1a723f00619a21e()) {
			group.__nd4d015ef48119b81943a37bc(enableSecondCheck.Checked);
			if (group.__nd4d015ef48119b81943a37bc()) { group.__nf9f95fd02288156c43fb3619((int)pollUpDown.Value); }
		}
		if (compositeSource.__n833c560a720f2452f1f1b609()) { group.__na0fcd884a60504e8cc8112af(loopCheck.Checked); }
		if (compositeSource.__nca9c9eacb586f8e3c61488fb()) { group.__nf3cfbc8ea65a69ec7f14813d(formatBox.SelectedIndex); }
		if (compositeSource.__n0ea97156b809e56df5883001()) { group.__n8dd4dc304ee9c4eabae785f8(orderBox.SelectedIndex); }
		if (compositeSource.__n49524ffee494b7401846c071()) {
			group.__nbc53a06cae7f273d5b9c8260(countBox.Text);
			group.__n461fea5de52bb5102a814818(bandBox.SelectedIndex);
		}
		if (compositeSource.__ndae2fa1279fc6a5b72a4957a()) { group.__ncc3a26c1159fc56b769f434a(hysteresisBox.SelectedIndex); }
		if (compositeSource.__nc18d9ebe098d1b9fc43e61b8()) { group.__n51964f3453b1c149c380cc89(autoCheck.Checked); }
		if (compositeSource.__n656aea9640a4d1e9a7d25060()) {
			if (baseBox.SelectedValue is int) { group.__n5808feb20d9eae8605ba257d((int)baseBox.SelectedValue); }
			else { group.__n5808feb20d9eae8605ba257d(RecordItem.GetMaxLimit()); }
		}
		if (compositeSource.__n49524ffee494b7401846c071()) {
			group.__n9f5ad7fb37143b34da80566e(digitalTypeSecondCombo.Text);
			group.__nccec2cb70660e5912d5dfacf(bandBoxB.SelectedIndex);
		}
		if (compositeSource.__n94e889cd3e83a5a9243cda9a()) { group.__n5808feb20d9eae8605ba257d(resetCheck.Checked); }
	}
	
	
	private void OnSelectionChanged(object sender, System.EventArgs e) {
		RefreshEnabledState();
	}
	
	private void RefreshEnabledState() {
		if (channelBox.SelectedValue is int) {
			int selectedId = (int)channelBox.SelectedValue;
			if (selectedId != ChannelItem.czr()) {	// 若所选Item不是空Item
				if (digitalSet.__n4bcbef2173b9a427b54b0efc()) {
					if (GetSignalType() == default(BFDX.DP015P2.BaseClass.Datas.SignalTypes) && digitalSet.__n75cf5dd86fb216ad3f96bbe4()) {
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
			bandBoxB.Enabled = isLoaded;
		} else {
			bandBoxB.Enabled = false;
		}
	}
	
	
	private void OnNameChanged(object sender, System.EventArgs e) {
		RefreshNameAvailability();
		if (CapabilityHandler.axu(countBox.Text)) {
			bandBox.Enabled = true;
		} else {
			bandBox.Enabled = false;
		}
	}
	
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
		bool hasValue = CapabilityHandler.has(countBox.Text);
		hysteresisBox.Enabled = !hasValue;
	}
	
	
	private void OnSourceSelectionChanged(object sender, System.EventArgs e) {
		if (strobeBox.SelectedValue is int) { autoCheck.Enabled = (int)strobeBox.SelectedValue != RecordItem.GetMaxLimit(); }
	}
	
	
	private void OnModeChanged(object sender, System.EventArgs e) {
		resetBox.Enabled = filterCheck.Checked && dataRepository.GetData().GetSignalCatalog().__n95b1e9da229c14e37255bdbf();
		if (!resetBox.Enabled) { resetBox.SelectedIndex = 0; }	// 不可用就属于选了空Item
	}
	
	
	private void OnEnableLinkToggled(object sender, System.EventArgs e) {
		if (sender is System.Windows.Forms.CheckBox){
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
			highCheck.Enabled = checkBox.Checked;
		}
	}
	
	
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
			textBox.Text = value.ToString(ObfuscatedStrings.ResolveString(-162127948));
		}
	}
	
	private void ApplyAdjustment(object sender, System.EventArgs e) {
		decimal offset;
		if (!decimal.TryParse(nameTextBox.Text, out offset)) { offset = 0; }	// 若转换失败
		maximumValue = minimumValue + offset;	// 计算出
		maximumValue = ParseAndClamp(maximumValue.ToString(ObfuscatedStrings.ResolveString(-162127948)));	// 验证是否出范围
		secondaryTextBox.Text = maximumValue.ToString(ObfuscatedStrings.ResolveString(-162127948));
		nameTextBox.Text = (maximumValue - minimumValue).ToString(ObfuscatedStrings.ResolveString(-162127948));
		SetLockedState(maximumValue == minimumValue);
		if (GetSignalType() != default(BFDX.DP015P2.BaseClass.Datas.SignalTypes)) {
			if (analogSet.__n57b6ecbdd26596165b3a040d()) { digitalTypeSecondCombo.Text = countBox.Text; }
		}
	}
	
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
