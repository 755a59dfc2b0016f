using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed partial class SettingsPanel8 : UserControl
{
    private void InitializeComponent()
    {
        this.layoutPanel = new TableLayoutPanel();
        this.autoCheck = new CheckBox();
        this.amountSpin = new ExNumericUpDown();
        this.filterCombo = new ComboBox();
        this.filterLabel = new Label();
        this.amountLabel = new Label();
        this.skipCheck = new CheckBox();
        this.resetCheck = new CheckBox();
        this.scaleLabel = new Label();
        this.orderBox = new ComboBox();
        this.latchCheck = new CheckBox();
        this.scaleBox = new ComboBox();
        this.orderLabel = new Label();
        this.highCheck = new CheckBox();
        this.resetBox = new ComboBox();
        this.modeLabel = new Label();
        this.rangeBox = new ComboBox();
        this.windowLabel = new Label();
        this.measureBox = new ComboBox();
        this.edgeLabel = new Label();
        this.typeBox = new ComboBox();
        this.typeLabel = new Label();
        this.polarityLabel = new Label();
        this.hysteresisBox = new ComboBox();
        this.checkLabel = new Label();
        this.polarityBox = new ComboBox();
        this.pinLabel = new Label();
        this.slopeBox = new ComboBox();
        this.thresholdLabel = new Label();
        this.digitalTypeSecondCombo = new ComboBox();
        this.strobeBox = new ComboBox();
        this.secondaryLabel = new Label();
        this.countBox = new ComboBox();
        this.secondaryTextBox = new TextBox();
        this.valueLabel = new Label();
        this.unitLabel = new Label();
        this.nameBox = new TextBox();
        this.delayLabel = new Label();
        this.levelLabel = new Label();
        this.kindLabel = new Label();
        this.channelBox = new ComboBox();
        this.pulseBox = new ComboBox();
        this.averageCheck = new CheckBox();
        this.minSpin = new ExNumericUpDown();
        this.channelLabel = new Label();
        this.unitBox = new ComboBox();
        this.bitLabel = new Label();
        this.pulseLabel = new Label();
        this.measureTypeBox = new ComboBox();
        this.charBox = new ComboBox();
        this.countLabel = new Label();
        this.strobeLabel = new Label();
        this.titleLabel = new Label();
        this.nameTextBox = new TextBox();
        this.applyButton = new Button();
        this.pulseCheck = new CheckBox();
        this.filterCheck = new CheckBox();
        this.recordCheck = new CheckBox();
        this.holdCheck = new CheckBox();
        this.lengthLabel = new Label();
        this.lengthBox = new ComboBox();
        this.formatLabel = new Label();
        this.formatBox = new ComboBox();
        this.enableLabel = new Label();
        this.enableBox = new ComboBox();
        this.bandLabel = new Label();
        this.bandLabelB = new Label();
        this.bandBox = new ComboBox();
        this.bandBoxB = new ComboBox();
        this.bypassCheck = new CheckBox();
        this.enableDelayCheck = new CheckBox();
        this.leftBox = new ComboBox();
        this.leftLabel = new Label();
        this.rightLabel = new Label();
        this.delayCombo = new ComboBox();
        this.centerLabel = new Label();
        this.centerBox = new ComboBox();
        this.centerCheck = new CheckBox();
        this.sampleLabel = new Label();
        this.delayItemCombo = new ComboBox();
        this.stepLabel = new Label();
        this.timeLabel = new Label();
        this.sourceCombo = new ComboBox();
        this.sourceSubCombo = new ComboBox();
        this.cursorCheck = new CheckBox();
        this.enableSecondCheck = new CheckBox();
        this.loopCheck = new CheckBox();
        this.pollUpDown = new ExNumericUpDown();
        this.markerCheck = new CheckBox();
        this.levelBox = new ComboBox();
        this.levelLabelB = new Label();
        this.slopeLabel = new Label();
        this.busBox = new ComboBox();
        this.decimalLabel = new Label();
        this.decimalBox = new ComboBox();
        this.enableCheck = new CheckBox();
        this.hysteresisLabel = new Label();
        this.sourceLabel = new Label();
        this.minLabel = new Label();
        this.maxLabel = new Label();
        this.baseLabel = new Label();
        this.maskBox = new ComboBox();
        this.maximumUpDown = new ExNumericUpDown();
        this.thresholdUpDown = new ExNumericUpDown();
        this.baseBox = new ComboBox();
        this.applyCheck = new CheckBox();
        this.extraCheck = new CheckBox();
        this.swapUpDown = new ExNumericUpDown();
        this.spanLabel = new Label();
        this.hasOptionCheck = new CheckBox();
        this.linkLabel = new Label();
        this.categoryCombo = new ComboBox();
        this.displayLabel = new Label();
        this.displayBox = new ComboBox();
        this.optionCheckA = new CheckBox();
        this.optionCheckB = new CheckBox();
        this.gridLabel = new Label();
        this.gridBox = new ComboBox();
        this.gridCheck = new CheckBox();
        this.rangeLabel = new Label();
        this.layoutPanel.SuspendLayout();
        ((ISupportInitialize)(this.amountSpin)).BeginInit();
        ((ISupportInitialize)(this.minSpin)).BeginInit();
        ((ISupportInitialize)(this.pollUpDown)).BeginInit();
        ((ISupportInitialize)(this.maximumUpDown)).BeginInit();
        ((ISupportInitialize)(this.thresholdUpDown)).BeginInit();
        ((ISupportInitialize)(this.swapUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 7;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.autoCheck, 1, 57);
        this.layoutPanel.Controls.Add(this.amountSpin, 2, 55);
        this.layoutPanel.Controls.Add(this.filterCombo, 2, 56);
        this.layoutPanel.Controls.Add(this.filterLabel, 1, 56);
        this.layoutPanel.Controls.Add(this.amountLabel, 1, 55);
        this.layoutPanel.Controls.Add(this.skipCheck, 3, 59);
        this.layoutPanel.Controls.Add(this.resetCheck, 3, 58);
        this.layoutPanel.Controls.Add(this.scaleLabel, 1, 54);
        this.layoutPanel.Controls.Add(this.orderBox, 5, 57);
        this.layoutPanel.Controls.Add(this.latchCheck, 1, 53);
        this.layoutPanel.Controls.Add(this.scaleBox, 2, 54);
        this.layoutPanel.Controls.Add(this.orderLabel, 3, 57);
        this.layoutPanel.Controls.Add(this.highCheck, 1, 52);
        this.layoutPanel.Controls.Add(this.resetBox, 5, 56);
        this.layoutPanel.Controls.Add(this.modeLabel, 3, 56);
        this.layoutPanel.Controls.Add(this.rangeBox, 5, 55);
        this.layoutPanel.Controls.Add(this.windowLabel, 3, 55);
        this.layoutPanel.Controls.Add(this.measureBox, 5, 50);
        this.layoutPanel.Controls.Add(this.edgeLabel, 3, 50);
        this.layoutPanel.Controls.Add(this.typeBox, 5, 48);
        this.layoutPanel.Controls.Add(this.typeLabel, 3, 48);
        this.layoutPanel.Controls.Add(this.polarityLabel, 1, 49);
        this.layoutPanel.Controls.Add(this.hysteresisBox, 2, 50);
        this.layoutPanel.Controls.Add(this.checkLabel, 1, 48);
        this.layoutPanel.Controls.Add(this.polarityBox, 2, 49);
        this.layoutPanel.Controls.Add(this.pinLabel, 4, 43);
        this.layoutPanel.Controls.Add(this.slopeBox, 2, 48);
        this.layoutPanel.Controls.Add(this.thresholdLabel, 2, 6);
        this.layoutPanel.Controls.Add(this.digitalTypeSecondCombo, 5, 43);
        this.layoutPanel.Controls.Add(this.strobeBox, 2, 45);
        this.layoutPanel.Controls.Add(this.secondaryLabel, 4, 42);
        this.layoutPanel.Controls.Add(this.countBox, 2, 43);
        this.layoutPanel.Controls.Add(this.secondaryTextBox, 5, 42);
        this.layoutPanel.Controls.Add(this.valueLabel, 1, 42);
        this.layoutPanel.Controls.Add(this.unitLabel, 2, 9);
        this.layoutPanel.Controls.Add(this.nameBox, 2, 42);
        this.layoutPanel.Controls.Add(this.delayLabel, 2, 11);
        this.layoutPanel.Controls.Add(this.levelLabel, 1, 41);
        this.layoutPanel.Controls.Add(this.kindLabel, 4, 41);
        this.layoutPanel.Controls.Add(this.channelBox, 4, 6);
        this.layoutPanel.Controls.Add(this.pulseBox, 4, 11);
        this.layoutPanel.Controls.Add(this.averageCheck, 2, 7);
        this.layoutPanel.Controls.Add(this.minSpin, 4, 9);
        this.layoutPanel.Controls.Add(this.channelLabel, 2, 5);
        this.layoutPanel.Controls.Add(this.unitBox, 4, 5);
        this.layoutPanel.Controls.Add(this.bitLabel, 2, 13);
        this.layoutPanel.Controls.Add(this.pulseLabel, 2, 12);
        this.layoutPanel.Controls.Add(this.measureTypeBox, 4, 13);
        this.layoutPanel.Controls.Add(this.charBox, 4, 12);
        this.layoutPanel.Controls.Add(this.countLabel, 1, 43);
        this.layoutPanel.Controls.Add(this.strobeLabel, 1, 45);
        this.layoutPanel.Controls.Add(this.titleLabel, 3, 41);
        this.layoutPanel.Controls.Add(this.nameTextBox, 3, 42);
        this.layoutPanel.Controls.Add(this.applyButton, 3, 43);
        this.layoutPanel.Controls.Add(this.pulseCheck, 2, 19);
        this.layoutPanel.Controls.Add(this.filterCheck, 2, 17);
        this.layoutPanel.Controls.Add(this.recordCheck, 2, 18);
        this.layoutPanel.Controls.Add(this.holdCheck, 2, 20);
        this.layoutPanel.Controls.Add(this.lengthLabel, 2, 30);
        this.layoutPanel.Controls.Add(this.lengthBox, 4, 30);
        this.layoutPanel.Controls.Add(this.formatLabel, 2, 31);
        this.layoutPanel.Controls.Add(this.formatBox, 4, 31);
        this.layoutPanel.Controls.Add(this.enableLabel, 2, 1);
        this.layoutPanel.Controls.Add(this.enableBox, 4, 1);
        this.layoutPanel.Controls.Add(this.bandLabel, 1, 44);
        this.layoutPanel.Controls.Add(this.bandLabelB, 3, 44);
        this.layoutPanel.Controls.Add(this.bandBox, 2, 44);
        this.layoutPanel.Controls.Add(this.bandBoxB, 5, 44);
        this.layoutPanel.Controls.Add(this.bypassCheck, 2, 22);
        this.layoutPanel.Controls.Add(this.enableDelayCheck, 2, 23);
        this.layoutPanel.Controls.Add(this.leftBox, 4, 27);
        this.layoutPanel.Controls.Add(this.leftLabel, 2, 27);
        this.layoutPanel.Controls.Add(this.rightLabel, 2, 28);
        this.layoutPanel.Controls.Add(this.delayCombo, 4, 28);
        this.layoutPanel.Controls.Add(this.centerLabel, 2, 29);
        this.layoutPanel.Controls.Add(this.centerBox, 4, 29);
        this.layoutPanel.Controls.Add(this.centerCheck, 2, 21);
        this.layoutPanel.Controls.Add(this.sampleLabel, 2, 26);
        this.layoutPanel.Controls.Add(this.delayItemCombo, 4, 26);
        this.layoutPanel.Controls.Add(this.stepLabel, 2, 3);
        this.layoutPanel.Controls.Add(this.timeLabel, 2, 2);
        this.layoutPanel.Controls.Add(this.sourceCombo, 4, 2);
        this.layoutPanel.Controls.Add(this.sourceSubCombo, 4, 3);
        this.layoutPanel.Controls.Add(this.cursorCheck, 2, 14);
        this.layoutPanel.Controls.Add(this.enableSecondCheck, 2, 15);
        this.layoutPanel.Controls.Add(this.loopCheck, 2, 16);
        this.layoutPanel.Controls.Add(this.pollUpDown, 4, 15);
        this.layoutPanel.Controls.Add(this.markerCheck, 2, 8);
        this.layoutPanel.Controls.Add(this.levelBox, 5, 45);
        this.layoutPanel.Controls.Add(this.levelLabelB, 3, 45);
        this.layoutPanel.Controls.Add(this.slopeLabel, 3, 49);
        this.layoutPanel.Controls.Add(this.busBox, 5, 49);
        this.layoutPanel.Controls.Add(this.decimalLabel, 2, 4);
        this.layoutPanel.Controls.Add(this.decimalBox, 4, 4);
        this.layoutPanel.Controls.Add(this.enableCheck, 1, 51);
        this.layoutPanel.Controls.Add(this.hysteresisLabel, 1, 50);
        this.layoutPanel.Controls.Add(this.sourceLabel, 3, 51);
        this.layoutPanel.Controls.Add(this.minLabel, 3, 52);
        this.layoutPanel.Controls.Add(this.maxLabel, 3, 53);
        this.layoutPanel.Controls.Add(this.baseLabel, 3, 54);
        this.layoutPanel.Controls.Add(this.maskBox, 5, 51);
        this.layoutPanel.Controls.Add(this.maximumUpDown, 5, 52);
        this.layoutPanel.Controls.Add(this.thresholdUpDown, 5, 53);
        this.layoutPanel.Controls.Add(this.baseBox, 5, 54);
        this.layoutPanel.Controls.Add(this.applyCheck, 2, 24);
        this.layoutPanel.Controls.Add(this.extraCheck, 2, 25);
        this.layoutPanel.Controls.Add(this.swapUpDown, 4, 10);
        this.layoutPanel.Controls.Add(this.spanLabel, 2, 10);
        this.layoutPanel.Controls.Add(this.hasOptionCheck, 2, 34);
        this.layoutPanel.Controls.Add(this.linkLabel, 2, 35);
        this.layoutPanel.Controls.Add(this.categoryCombo, 4, 35);
        this.layoutPanel.Controls.Add(this.displayLabel, 2, 36);
        this.layoutPanel.Controls.Add(this.displayBox, 4, 36);
        this.layoutPanel.Controls.Add(this.optionCheckA, 2, 37);
        this.layoutPanel.Controls.Add(this.optionCheckB, 2, 38);
        this.layoutPanel.Controls.Add(this.gridLabel, 2, 40);
        this.layoutPanel.Controls.Add(this.gridBox, 4, 40);
        this.layoutPanel.Controls.Add(this.gridCheck, 2, 39);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 21);
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString(-162131949);
        this.layoutPanel.RowCount = 62;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        for (int row = 1; row <= 59; row++)
            this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.layoutPanel.Size = new Size(835, 1404);
        this.layoutPanel.TabIndex = 0;
        this.layoutPanel.Click += new EventHandler(this.OnLayoutPanelShown);
        // 
        // autoCheck
        // 
        this.autoCheck.Anchor = AnchorStyles.Right;
        this.autoCheck.AutoSize = true;
        this.autoCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.autoCheck.Location = new Point(44, 1311);
        this.autoCheck.Name = ObfuscatedStrings.ResolveString(-162127979);
        this.autoCheck.Size = new Size(66, 16);
        this.autoCheck.TabIndex = 45;
        this.autoCheck.Text = ObfuscatedStrings.ResolveString(-162127899);
        this.autoCheck.UseVisualStyleBackColor = true;
        // 
        // amountSpin
        // 
        this.amountSpin.Arithmetic = true;
        this.amountSpin.Location = new Point(116, 1256);
        this.amountSpin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.amountSpin.MaximumText = null;
        this.amountSpin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.amountSpin.MinimumText = null;
        this.amountSpin.Name = ObfuscatedStrings.ResolveString(-162128284);
        this.amountSpin.Size = new Size(67, 21);
        this.amountSpin.TabIndex = 43;
        this.amountSpin.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // filterCombo
        // 
        this.filterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.filterCombo.FormattingEnabled = true;
        this.filterCombo.Location = new Point(116, 1283);
        this.filterCombo.Name = ObfuscatedStrings.ResolveString(-162127965);
        this.filterCombo.Size = new Size(145, 20);
        this.filterCombo.TabIndex = 44;
        this.filterCombo.SelectedIndexChanged += new EventHandler(this.OnSelectionComboChanged);
        // 
        // filterLabel
        // 
        this.filterLabel.Anchor = AnchorStyles.Right;
        this.filterLabel.AutoSize = true;
        this.filterLabel.Location = new Point(9, 1287);
        this.filterLabel.Name = ObfuscatedStrings.ResolveString(-162128290);
        this.filterLabel.Size = new Size(101, 12);
        this.filterLabel.TabIndex = 99;
        this.filterLabel.Text = ObfuscatedStrings.ResolveString(-162127884);
        // 
        // amountLabel
        // 
        this.amountLabel.Anchor = AnchorStyles.Right;
        this.amountLabel.AutoSize = true;
        this.amountLabel.Location = new Point(9, 1260);
        this.amountLabel.Name = ObfuscatedStrings.ResolveString(-162128365);
        this.amountLabel.Size = new Size(101, 12);
        this.amountLabel.TabIndex = 99;
        this.amountLabel.Text = ObfuscatedStrings.ResolveString(-162127907);
        // 
        // skipCheck
        // 
        this.skipCheck.Anchor = AnchorStyles.Right;
        this.skipCheck.AutoSize = true;
        this.skipCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.skipCheck, 2);
        this.skipCheck.Location = new Point(490, 1357);
        this.skipCheck.Name = ObfuscatedStrings.ResolveString(-162128094);
        this.skipCheck.Size = new Size(72, 16);
        this.skipCheck.TabIndex = 63;
        this.skipCheck.Text = ObfuscatedStrings.ResolveString(-162128118);
        this.skipCheck.UseVisualStyleBackColor = true;
        // 
        // resetCheck
        // 
        this.resetCheck.Anchor = AnchorStyles.Right;
        this.resetCheck.AutoSize = true;
        this.resetCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.resetCheck, 2);
        this.resetCheck.Location = new Point(490, 1335);
        this.resetCheck.Name = ObfuscatedStrings.ResolveString(-162128101);
        this.resetCheck.Size = new Size(72, 16);
        this.resetCheck.TabIndex = 62;
        this.resetCheck.Text = ObfuscatedStrings.ResolveString(-162128017);
        this.resetCheck.UseVisualStyleBackColor = true;
        // 
        // scaleLabel
        // 
        this.scaleLabel.Anchor = AnchorStyles.Right;
        this.scaleLabel.AutoSize = true;
        this.scaleLabel.Location = new Point(33, 1234);
        this.scaleLabel.Name = ObfuscatedStrings.ResolveString(-162128331);
        this.scaleLabel.Size = new Size(77, 12);
        this.scaleLabel.TabIndex = 98;
        this.scaleLabel.Text = ObfuscatedStrings.ResolveString(-162128004);
        // 
        // orderBox
        // 
        this.orderBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.orderBox.FormattingEnabled = true;
        this.orderBox.Location = new Point(568, 1309);
        this.orderBox.Name = ObfuscatedStrings.ResolveString(-162128063);
        this.orderBox.Size = new Size(264, 20);
        this.orderBox.TabIndex = 61;
        // 
        // latchCheck
        // 
        this.latchCheck.Anchor = AnchorStyles.Right;
        this.latchCheck.AutoSize = true;
        this.latchCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.latchCheck.Location = new Point(14, 1205);
        this.latchCheck.Name = ObfuscatedStrings.ResolveString(-162128341);
        this.latchCheck.Size = new Size(96, 16);
        this.latchCheck.TabIndex = 41;
        this.latchCheck.Text = ObfuscatedStrings.ResolveString(-162128036);
        this.latchCheck.UseVisualStyleBackColor = true;
        // 
        // scaleBox
        // 
        this.scaleBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.scaleBox.FormattingEnabled = true;
        this.scaleBox.Location = new Point(116, 1230);
        this.scaleBox.Name = ObfuscatedStrings.ResolveString(-162128382);
        this.scaleBox.Size = new Size(227, 20);
        this.scaleBox.TabIndex = 42;
        this.scaleBox.SelectedIndexChanged += new EventHandler(this.OnSelectionComboChanged);
        // 
        // orderLabel
        // 
        this.orderLabel.Anchor = AnchorStyles.Right;
        this.orderLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.orderLabel, 2);
        this.orderLabel.Location = new Point(485, 1313);
        this.orderLabel.Name = ObfuscatedStrings.ResolveString(-162129759);
        this.orderLabel.Size = new Size(77, 12);
        this.orderLabel.TabIndex = 67;
        this.orderLabel.Text = ObfuscatedStrings.ResolveString(-162129732);
        // 
        // highCheck
        // 
        this.highCheck.Anchor = AnchorStyles.Right;
        this.highCheck.AutoSize = true;
        this.highCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.highCheck.Location = new Point(14, 1178);
        this.highCheck.Name = ObfuscatedStrings.ResolveString(-162128184);
        this.highCheck.Size = new Size(96, 16);
        this.highCheck.TabIndex = 40;
        this.highCheck.Text = ObfuscatedStrings.ResolveString(-162129791);
        this.highCheck.UseVisualStyleBackColor = true;
        // 
        // resetBox
        // 
        this.resetBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.resetBox.FormattingEnabled = true;
        this.resetBox.Location = new Point(568, 1283);
        this.resetBox.Name = ObfuscatedStrings.ResolveString(-162129774);
        this.resetBox.Size = new Size(264, 20);
        this.resetBox.TabIndex = 60;
        // 
        // modeLabel
        // 
        this.modeLabel.Anchor = AnchorStyles.Right;
        this.modeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.modeLabel, 2);
        this.modeLabel.Location = new Point(509, 1287);
        this.modeLabel.Name = ObfuscatedStrings.ResolveString(-162129689);
        this.modeLabel.Size = new Size(53, 12);
        this.modeLabel.TabIndex = 79;
        this.modeLabel.Text = ObfuscatedStrings.ResolveString(-162129720);
        // 
        // rangeBox
        // 
        this.rangeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.rangeBox.FormattingEnabled = true;
        this.rangeBox.Location = new Point(568, 1256);
        this.rangeBox.Name = ObfuscatedStrings.ResolveString(-162129699);
        this.rangeBox.Size = new Size(264, 20);
        this.rangeBox.TabIndex = 59;
        // 
        // windowLabel
        // 
        this.windowLabel.Anchor = AnchorStyles.Right;
        this.windowLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.windowLabel, 2);
        this.windowLabel.Location = new Point(509, 1260);
        this.windowLabel.Name = ObfuscatedStrings.ResolveString(-162129886);
        this.windowLabel.Size = new Size(53, 12);
        this.windowLabel.TabIndex = 26;
        this.windowLabel.Text = ObfuscatedStrings.ResolveString(-162129909);
        // 
        // measureBox
        // 
        this.measureBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.measureBox.FormattingEnabled = true;
        this.measureBox.Location = new Point(568, 1124);
        this.measureBox.Name = ObfuscatedStrings.ResolveString(-162129896);
        this.measureBox.Size = new Size(264, 20);
        this.measureBox.TabIndex = 54;
        // 
        // edgeLabel
        // 
        this.edgeLabel.Anchor = AnchorStyles.Right;
        this.edgeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.edgeLabel, 2);
        this.edgeLabel.Location = new Point(509, 1128);
        this.edgeLabel.Name = ObfuscatedStrings.ResolveString(-162128203);
        this.edgeLabel.Size = new Size(53, 12);
        this.edgeLabel.TabIndex = 22;
        this.edgeLabel.Text = ObfuscatedStrings.ResolveString(-162129824);
        // 
        // typeBox
        // 
        this.typeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.typeBox.FormattingEnabled = true;
        this.typeBox.Location = new Point(568, 1072);
        this.typeBox.Name = ObfuscatedStrings.ResolveString(-162129807);
        this.typeBox.Size = new Size(264, 20);
        this.typeBox.TabIndex = 52;
        // 
        // typeLabel
        // 
        this.typeLabel.Anchor = AnchorStyles.Right;
        this.typeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.typeLabel, 2);
        this.typeLabel.Location = new Point(479, 1076);
        this.typeLabel.Name = ObfuscatedStrings.ResolveString(-162129831);
        this.typeLabel.Size = new Size(83, 12);
        this.typeLabel.TabIndex = 20;
        this.typeLabel.Text = ObfuscatedStrings.ResolveString(-162129503);
        // 
        // polarityLabel
        // 
        this.polarityLabel.Anchor = AnchorStyles.Right;
        this.polarityLabel.AutoSize = true;
        this.polarityLabel.Location = new Point(45, 1102);
        this.polarityLabel.Name = ObfuscatedStrings.ResolveString(-162129528);
        this.polarityLabel.Size = new Size(65, 12);
        this.polarityLabel.TabIndex = 16;
        this.polarityLabel.Text = ObfuscatedStrings.ResolveString(-162129505);
        // 
        // hysteresisBox
        // 
        this.hysteresisBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.hysteresisBox.FormattingEnabled = true;
        this.hysteresisBox.Location = new Point(116, 1124);
        this.hysteresisBox.Name = ObfuscatedStrings.ResolveString(-162129426);
        this.hysteresisBox.Size = new Size(227, 20);
        this.hysteresisBox.TabIndex = 38;
        // 
        // checkLabel
        // 
        this.checkLabel.Anchor = AnchorStyles.Right;
        this.checkLabel.AutoSize = true;
        this.checkLabel.Location = new Point(57, 1076);
        this.checkLabel.Name = ObfuscatedStrings.ResolveString(-162129421);
        this.checkLabel.Size = new Size(53, 12);
        this.checkLabel.TabIndex = 15;
        this.checkLabel.Text = ObfuscatedStrings.ResolveString(-162129445);
        // 
        // polarityBox
        // 
        this.polarityBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.polarityBox.FormattingEnabled = true;
        this.polarityBox.Location = new Point(116, 1098);
        this.polarityBox.Name = ObfuscatedStrings.ResolveString(-162129624);
        this.polarityBox.Size = new Size(227, 20);
        this.polarityBox.TabIndex = 37;
        // 
        // pinLabel
        // 
        this.pinLabel.Anchor = AnchorStyles.Right;
        this.pinLabel.AutoSize = true;
        this.pinLabel.Location = new Point(533, 997);
        this.pinLabel.Name = ObfuscatedStrings.ResolveString(-162129601);
        this.pinLabel.Size = new Size(29, 12);
        this.pinLabel.TabIndex = 72;
        this.pinLabel.Text = ObfuscatedStrings.ResolveString(-162129649);
        // 
        // slopeBox
        // 
        this.slopeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.slopeBox.FormattingEnabled = true;
        this.slopeBox.Location = new Point(116, 1072);
        this.slopeBox.Name = ObfuscatedStrings.ResolveString(-162129640);
        this.slopeBox.Size = new Size(227, 20);
        this.slopeBox.TabIndex = 36;
        // 
        // thresholdLabel
        // 
        this.thresholdLabel.Anchor = AnchorStyles.Right;
        this.thresholdLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.thresholdLabel, 2);
        this.thresholdLabel.Location = new Point(396, 157);
        this.thresholdLabel.Name = ObfuscatedStrings.ResolveString(-162129568);
        this.thresholdLabel.Size = new Size(53, 12);
        this.thresholdLabel.TabIndex = 0;
        this.thresholdLabel.Text = ObfuscatedStrings.ResolveString(-162129550);
        // 
        // digitalTypeSecondCombo
        // 
        this.digitalTypeSecondCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.digitalTypeSecondCombo.Location = new Point(568, 992);
        this.digitalTypeSecondCombo.MaxLength = 5;
        this.digitalTypeSecondCombo.Name = ObfuscatedStrings.ResolveString(-162129597);
        this.digitalTypeSecondCombo.Size = new Size(100, 20);
        this.digitalTypeSecondCombo.TabIndex = 49;
        this.digitalTypeSecondCombo.SelectedIndexChanged += new EventHandler(this.OnCodeTextChanged);
        this.digitalTypeSecondCombo.TextChanged += new EventHandler(this.OnCodeTextChanged);
        this.digitalTypeSecondCombo.Validating += new CancelEventHandler(this.FormatComboBoxText);
        // 
        // strobeBox
        // 
        this.strobeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.strobeBox.FormattingEnabled = true;
        this.strobeBox.Location = new Point(116, 1046);
        this.strobeBox.Name = ObfuscatedStrings.ResolveString(-162129581);
        this.strobeBox.Size = new Size(227, 20);
        this.strobeBox.TabIndex = 35;
        this.strobeBox.SelectedValueChanged += new EventHandler(this.OnSourceSelectionChanged);
        // 
        // secondaryLabel
        // 
        this.secondaryLabel.Anchor = AnchorStyles.Right;
        this.secondaryLabel.AutoSize = true;
        this.secondaryLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.secondaryLabel.Location = new Point(455, 968);
        this.secondaryLabel.Name = ObfuscatedStrings.ResolveString(-162129220);
        this.secondaryLabel.Size = new Size(107, 14);
        this.secondaryLabel.TabIndex = 12;
        this.secondaryLabel.Text = ObfuscatedStrings.ResolveString(-162129277);
        // 
        // countBox
        // 
        this.countBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.countBox.Location = new Point(116, 992);
        this.countBox.MaxLength = 5;
        this.countBox.Name = ObfuscatedStrings.ResolveString(-162129174);
        this.countBox.Size = new Size(158, 20);
        this.countBox.TabIndex = 33;
        this.countBox.SelectedIndexChanged += new EventHandler(this.OnNameChanged);
        this.countBox.TextChanged += new EventHandler(this.OnNameChanged);
        this.countBox.Validating += new CancelEventHandler(this.FormatComboBoxText);
        // 
        // secondaryTextBox
        // 
        this.secondaryTextBox.Anchor = AnchorStyles.Left;
        this.secondaryTextBox.ImeMode = ImeMode.Disable;
        this.secondaryTextBox.Location = new Point(568, 965);
        this.secondaryTextBox.MaxLength = 10;
        this.secondaryTextBox.Name = ObfuscatedStrings.ResolveString(-162129158);
        this.secondaryTextBox.ShortcutsEnabled = false;
        this.secondaryTextBox.Size = new Size(100, 21);
        this.secondaryTextBox.TabIndex = 48;
        this.secondaryTextBox.Validating += new CancelEventHandler(this.FormatValueOnValidate);
        // 
        // valueLabel
        // 
        this.valueLabel.Anchor = AnchorStyles.Right;
        this.valueLabel.AutoSize = true;
        this.valueLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.valueLabel.Location = new Point(3, 968);
        this.valueLabel.Name = ObfuscatedStrings.ResolveString(-162129215);
        this.valueLabel.Size = new Size(107, 14);
        this.valueLabel.TabIndex = 11;
        this.valueLabel.Text = ObfuscatedStrings.ResolveString(-162129196);
        // 
        // unitLabel
        // 
        this.unitLabel.Anchor = AnchorStyles.Right;
        this.unitLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.unitLabel, 2);
        this.unitLabel.Location = new Point(408, 227);
        this.unitLabel.Name = ObfuscatedStrings.ResolveString(-162129345);
        this.unitLabel.Size = new Size(41, 12);
        this.unitLabel.TabIndex = 2;
        this.unitLabel.Text = ObfuscatedStrings.ResolveString(-162129408);
        // 
        // nameBox
        // 
        this.nameBox.Anchor = AnchorStyles.Left;
        this.nameBox.ImeMode = ImeMode.Disable;
        this.nameBox.Location = new Point(116, 965);
        this.nameBox.MaxLength = 10;
        this.nameBox.Name = ObfuscatedStrings.ResolveString(-162129377);
        this.nameBox.ShortcutsEnabled = false;
        this.nameBox.Size = new Size(100, 21);
        this.nameBox.TabIndex = 32;
        this.nameBox.Validating += new CancelEventHandler(this.FormatValueOnValidate);
        // 
        // delayLabel
        // 
        this.delayLabel.Anchor = AnchorStyles.Right;
        this.delayLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.delayLabel, 2);
        this.delayLabel.Location = new Point(384, 281);
        this.delayLabel.Name = ObfuscatedStrings.ResolveString(-162129310);
        this.delayLabel.Size = new Size(65, 12);
        this.delayLabel.TabIndex = 3;
        this.delayLabel.Text = ObfuscatedStrings.ResolveString(-162129336);
        // 
        // levelLabel
        // 
        this.levelLabel.AutoSize = true;
        this.levelLabel.BackColor = Color.Silver;
        this.layoutPanel.SetColumnSpan(this.levelLabel, 2);
        this.levelLabel.Dock = DockStyle.Fill;
        this.levelLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.levelLabel.Location = new Point(3, 943);
        this.levelLabel.Name = ObfuscatedStrings.ResolveString(-162129317);
        this.levelLabel.Size = new Size(340, 19);
        this.levelLabel.TabIndex = 6;
        this.levelLabel.Text = ObfuscatedStrings.ResolveString(-162128982);
        this.levelLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // kindLabel
        // 
        this.kindLabel.AutoSize = true;
        this.kindLabel.BackColor = Color.Silver;
        this.layoutPanel.SetColumnSpan(this.kindLabel, 2);
        this.kindLabel.Dock = DockStyle.Fill;
        this.kindLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.kindLabel.Location = new Point(455, 943);
        this.kindLabel.Name = ObfuscatedStrings.ResolveString(-162128985);
        this.kindLabel.Size = new Size(377, 19);
        this.kindLabel.TabIndex = 7;
        this.kindLabel.Text = ObfuscatedStrings.ResolveString(-162128970);
        this.kindLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // channelBox
        // 
        this.layoutPanel.SetColumnSpan(this.channelBox, 2);
        this.channelBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.channelBox.FormattingEnabled = true;
        this.channelBox.Location = new Point(455, 153);
        this.channelBox.Name = ObfuscatedStrings.ResolveString(-162129021);
        this.channelBox.Size = new Size(200, 20);
        this.channelBox.TabIndex = 5;
        this.channelBox.SelectedValueChanged += new EventHandler(this.OnSelectionChanged);
        // 
        // pulseBox
        // 
        this.layoutPanel.SetColumnSpan(this.pulseBox, 2);
        this.pulseBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.pulseBox.FormattingEnabled = true;
        this.pulseBox.Items.AddRange(new object[] {
            ObfuscatedStrings.ResolveString(-162133100),
            ObfuscatedStrings.ResolveString(-162133012)});
        this.pulseBox.Location = new Point(455, 277);
        this.pulseBox.Name = ObfuscatedStrings.ResolveString(-162129003);
        this.pulseBox.Size = new Size(100, 20);
        this.pulseBox.TabIndex = 10;
        // 
        // averageCheck
        // 
        this.averageCheck.Anchor = AnchorStyles.Right;
        this.averageCheck.AutoSize = true;
        this.averageCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.averageCheck, 2);
        this.averageCheck.Location = new Point(377, 179);
        this.averageCheck.Name = ObfuscatedStrings.ResolveString(-162128901);
        this.averageCheck.Size = new Size(72, 16);
        this.averageCheck.TabIndex = 6;
        this.averageCheck.Text = ObfuscatedStrings.ResolveString(-162128947);
        this.averageCheck.UseVisualStyleBackColor = true;
        // 
        // minSpin
        // 
        this.minSpin.Arithmetic = true;
        this.layoutPanel.SetColumnSpan(this.minSpin, 2);
        this.minSpin.Location = new Point(455, 223);
        this.minSpin.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.minSpin.MaximumText = null;
        this.minSpin.MinimumText = null;
        this.minSpin.Name = ObfuscatedStrings.ResolveString(-162128934);
        this.minSpin.Size = new Size(100, 21);
        this.minSpin.TabIndex = 8;
        // 
        // channelLabel
        // 
        this.channelLabel.Anchor = AnchorStyles.Right;
        this.channelLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.channelLabel, 2);
        this.channelLabel.Location = new Point(420, 131);
        this.channelLabel.Name = ObfuscatedStrings.ResolveString(-162129105);
        this.channelLabel.Size = new Size(29, 12);
        this.channelLabel.TabIndex = 58;
        this.channelLabel.Text = ObfuscatedStrings.ResolveString(-162129104);
        // 
        // unitBox
        // 
        this.layoutPanel.SetColumnSpan(this.unitBox, 2);
        this.unitBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.unitBox.FormattingEnabled = true;
        this.unitBox.Location = new Point(455, 127);
        this.unitBox.Name = ObfuscatedStrings.ResolveString(-162129139);
        this.unitBox.Size = new Size(200, 20);
        this.unitBox.TabIndex = 4;
        // 
        // bitLabel
        // 
        this.bitLabel.Anchor = AnchorStyles.Right;
        this.bitLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.bitLabel, 2);
        this.bitLabel.Location = new Point(420, 333);
        this.bitLabel.Name = ObfuscatedStrings.ResolveString(-162129122);
        this.bitLabel.Size = new Size(29, 12);
        this.bitLabel.TabIndex = 67;
        this.bitLabel.Text = ObfuscatedStrings.ResolveString(-162129052);
        // 
        // pulseLabel
        // 
        this.pulseLabel.Anchor = AnchorStyles.Right;
        this.pulseLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.pulseLabel, 2);
        this.pulseLabel.Location = new Point(420, 307);
        this.pulseLabel.Name = ObfuscatedStrings.ResolveString(-162129039);
        this.pulseLabel.Size = new Size(29, 12);
        this.pulseLabel.TabIndex = 68;
        this.pulseLabel.Text = ObfuscatedStrings.ResolveString(-162129088);
        // 
        // measureTypeBox
        // 
        this.layoutPanel.SetColumnSpan(this.measureTypeBox, 2);
        this.measureTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.measureTypeBox.FormattingEnabled = true;
        this.measureTypeBox.Location = new Point(455, 329);
        this.measureTypeBox.Name = ObfuscatedStrings.ResolveString(-162129059);
        this.measureTypeBox.Size = new Size(200, 20);
        this.measureTypeBox.TabIndex = 12;
        // 
        // charBox
        // 
        this.layoutPanel.SetColumnSpan(this.charBox, 2);
        this.charBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.charBox.FormattingEnabled = true;
        this.charBox.Location = new Point(455, 303);
        this.charBox.Name = ObfuscatedStrings.ResolveString(-162126685);
        this.charBox.Size = new Size(100, 20);
        this.charBox.TabIndex = 11;
        // 
        // countLabel
        // 
        this.countLabel.Anchor = AnchorStyles.Right;
        this.countLabel.AutoSize = true;
        this.countLabel.Location = new Point(81, 997);
        this.countLabel.Name = ObfuscatedStrings.ResolveString(-162126670);
        this.countLabel.Size = new Size(29, 12);
        this.countLabel.TabIndex = 72;
        this.countLabel.Text = ObfuscatedStrings.ResolveString(-162126718);
        // 
        // strobeLabel
        // 
        this.strobeLabel.Anchor = AnchorStyles.Right;
        this.strobeLabel.AutoSize = true;
        this.strobeLabel.Location = new Point(57, 1050);
        this.strobeLabel.Name = ObfuscatedStrings.ResolveString(-162126689);
        this.strobeLabel.Size = new Size(53, 12);
        this.strobeLabel.TabIndex = 76;
        this.strobeLabel.Text = ObfuscatedStrings.ResolveString(-162126600);
        // 
        // titleLabel
        // 
        this.titleLabel.Anchor = AnchorStyles.Bottom;
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new Point(369, 950);
        this.titleLabel.Name = ObfuscatedStrings.ResolveString(-162126647);
        this.titleLabel.Size = new Size(59, 12);
        this.titleLabel.TabIndex = 45;
        this.titleLabel.Text = ObfuscatedStrings.ResolveString(-162126631);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Anchor = AnchorStyles.Top;
        this.nameTextBox.ImeMode = ImeMode.Disable;
        this.nameTextBox.Location = new Point(349, 965);
        this.nameTextBox.MaxLength = 10;
        this.nameTextBox.Name = ObfuscatedStrings.ResolveString(-162126804);
        this.nameTextBox.ShortcutsEnabled = false;
        this.nameTextBox.Size = new Size(100, 21);
        this.nameTextBox.TabIndex = 46;
        this.nameTextBox.Validating += new CancelEventHandler(this.ClampTextBoxOnValidate);
        // 
        // applyButton
        // 
        this.applyButton.Anchor = AnchorStyles.Top;
        this.applyButton.AutoSize = true;
        this.applyButton.Location = new Point(361, 992);
        this.applyButton.Name = ObfuscatedStrings.ResolveString(-162126788);
        this.applyButton.Size = new Size(75, 22);
        this.applyButton.TabIndex = 47;
        this.applyButton.Text = ObfuscatedStrings.ResolveString(-162126833);
        this.applyButton.UseVisualStyleBackColor = true;
        this.applyButton.Click += new EventHandler(this.ApplyAdjustment);
        // 
        // pulseCheck
        // 
        this.pulseCheck.Anchor = AnchorStyles.Right;
        this.pulseCheck.AutoSize = true;
        this.pulseCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.pulseCheck, 2);
        this.pulseCheck.Location = new Point(377, 470);
        this.pulseCheck.Name = ObfuscatedStrings.ResolveString(-162126826);
        this.pulseCheck.Size = new Size(72, 16);
        this.pulseCheck.TabIndex = 19;
        this.pulseCheck.Text = ObfuscatedStrings.ResolveString(-162126724);
        this.pulseCheck.UseVisualStyleBackColor = true;
        this.pulseCheck.CheckedChanged += new EventHandler(this.OnToggleChanged);
        // 
        // filterCheck
        // 
        this.filterCheck.Anchor = AnchorStyles.Right;
        this.filterCheck.AutoSize = true;
        this.filterCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.filterCheck, 2);
        this.filterCheck.Location = new Point(407, 426);
        this.filterCheck.Name = ObfuscatedStrings.ResolveString(-162126771);
        this.filterCheck.Size = new Size(42, 16);
        this.filterCheck.TabIndex = 17;
        this.filterCheck.Text = ObfuscatedStrings.ResolveString(-162126760);
        this.filterCheck.UseVisualStyleBackColor = true;
        this.filterCheck.CheckedChanged += new EventHandler(this.OnModeChanged);
        // 
        // recordCheck
        // 
        this.recordCheck.Anchor = AnchorStyles.Right;
        this.recordCheck.AutoSize = true;
        this.recordCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.recordCheck, 2);
        this.recordCheck.Location = new Point(389, 448);
        this.recordCheck.Name = ObfuscatedStrings.ResolveString(-162126766);
        this.recordCheck.Size = new Size(60, 16);
        this.recordCheck.TabIndex = 18;
        this.recordCheck.Text = ObfuscatedStrings.ResolveString(-162126425);
        this.recordCheck.UseVisualStyleBackColor = true;
        // 
        // holdCheck
        // 
        this.holdCheck.Anchor = AnchorStyles.Right;
        this.holdCheck.AutoSize = true;
        this.holdCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.holdCheck, 2);
        this.holdCheck.Location = new Point(377, 492);
        this.holdCheck.Name = ObfuscatedStrings.ResolveString(-162126414);
        this.holdCheck.Size = new Size(72, 16);
        this.holdCheck.TabIndex = 20;
        this.holdCheck.Text = ObfuscatedStrings.ResolveString(-162126435);
        this.holdCheck.UseVisualStyleBackColor = true;
        // 
        // lengthLabel
        // 
        this.lengthLabel.Anchor = AnchorStyles.Right;
        this.lengthLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.lengthLabel, 2);
        this.lengthLabel.Location = new Point(396, 732);
        this.lengthLabel.Name = ObfuscatedStrings.ResolveString(-162126358);
        this.lengthLabel.Size = new Size(53, 12);
        this.lengthLabel.TabIndex = 67;
        this.lengthLabel.Text = ObfuscatedStrings.ResolveString(-162126338);
        // 
        // lengthBox
        // 
        this.layoutPanel.SetColumnSpan(this.lengthBox, 2);
        this.lengthBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.lengthBox.FormattingEnabled = true;
        this.lengthBox.Location = new Point(455, 728);
        this.lengthBox.Name = ObfuscatedStrings.ResolveString(-162126385);
        this.lengthBox.Size = new Size(200, 20);
        this.lengthBox.TabIndex = 30;
        // 
        // formatLabel
        // 
        this.formatLabel.Anchor = AnchorStyles.Right;
        this.formatLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.formatLabel, 2);
        this.formatLabel.Location = new Point(420, 758);
        this.formatLabel.Name = ObfuscatedStrings.ResolveString(-162126381);
        this.formatLabel.Size = new Size(29, 12);
        this.formatLabel.TabIndex = 67;
        this.formatLabel.Text = ObfuscatedStrings.ResolveString(-162126560);
        // 
        // formatBox
        // 
        this.layoutPanel.SetColumnSpan(this.formatBox, 2);
        this.formatBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.formatBox.FormattingEnabled = true;
        this.formatBox.Location = new Point(455, 754);
        this.formatBox.Name = ObfuscatedStrings.ResolveString(-162126531);
        this.formatBox.Size = new Size(200, 20);
        this.formatBox.TabIndex = 31;
        // 
        // enableLabel
        // 
        this.enableLabel.Anchor = AnchorStyles.Right;
        this.enableLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.enableLabel, 2);
        this.enableLabel.Location = new Point(396, 27);
        this.enableLabel.Name = ObfuscatedStrings.ResolveString(-162126582);
        this.enableLabel.Size = new Size(53, 12);
        this.enableLabel.TabIndex = 81;
        this.enableLabel.Text = ObfuscatedStrings.ResolveString(-162126575);
        // 
        // enableBox
        // 
        this.layoutPanel.SetColumnSpan(this.enableBox, 2);
        this.enableBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.enableBox.FormattingEnabled = true;
        this.enableBox.Location = new Point(455, 23);
        this.enableBox.Name = ObfuscatedStrings.ResolveString(-162126482);
        this.enableBox.Size = new Size(281, 20);
        this.enableBox.TabIndex = 0;
        this.enableBox.SelectedIndexChanged += new EventHandler(this.OnSignalTypeChanged);
        // 
        // bandLabel
        // 
        this.bandLabel.Anchor = AnchorStyles.Right;
        this.bandLabel.AutoSize = true;
        this.bandLabel.Location = new Point(57, 1024);
        this.bandLabel.Name = ObfuscatedStrings.ResolveString(-162126475);
        this.bandLabel.Size = new Size(53, 12);
        this.bandLabel.TabIndex = 83;
        this.bandLabel.Text = ObfuscatedStrings.ResolveString(-162126504);
        // 
        // bandLabelB
        // 
        this.bandLabelB.Anchor = AnchorStyles.Right;
        this.bandLabelB.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.bandLabelB, 2);
        this.bandLabelB.Location = new Point(521, 1024);
        this.bandLabelB.Name = ObfuscatedStrings.ResolveString(-162126167);
        this.bandLabelB.Size = new Size(41, 12);
        this.bandLabelB.TabIndex = 84;
        this.bandLabelB.Text = ObfuscatedStrings.ResolveString(-162126152);
        // 
        // bandBox
        // 
        this.bandBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.bandBox.FormattingEnabled = true;
        this.bandBox.Location = new Point(116, 1020);
        this.bandBox.Name = ObfuscatedStrings.ResolveString(-162126153);
        this.bandBox.Size = new Size(227, 20);
        this.bandBox.TabIndex = 34;
        // 
        // bandBoxB
        // 
        this.bandBoxB.DropDownStyle = ComboBoxStyle.DropDownList;
        this.bandBoxB.FormattingEnabled = true;
        this.bandBoxB.Location = new Point(568, 1020);
        this.bandBoxB.Name = ObfuscatedStrings.ResolveString(-162126182);
        this.bandBoxB.Size = new Size(264, 20);
        this.bandBoxB.TabIndex = 50;
        // 
        // bypassCheck
        // 
        this.bypassCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.bypassCheck.AutoSize = true;
        this.bypassCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.bypassCheck, 2);
        this.bypassCheck.Location = new Point(353, 536);
        this.bypassCheck.Name = ObfuscatedStrings.ResolveString(-162126099);
        this.bypassCheck.Size = new Size(96, 16);
        this.bypassCheck.TabIndex = 22;
        this.bypassCheck.Text = ObfuscatedStrings.ResolveString(-162126096);
        this.bypassCheck.UseVisualStyleBackColor = true;
        // 
        // enableDelayCheck
        // 
        this.enableDelayCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.enableDelayCheck.AutoSize = true;
        this.enableDelayCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.enableDelayCheck, 2);
        this.enableDelayCheck.Location = new Point(353, 558);
        this.enableDelayCheck.Name = ObfuscatedStrings.ResolveString(-162126139);
        this.enableDelayCheck.Size = new Size(96, 16);
        this.enableDelayCheck.TabIndex = 23;
        this.enableDelayCheck.Text = ObfuscatedStrings.ResolveString(-162126125);
        this.enableDelayCheck.UseVisualStyleBackColor = true;
        this.enableDelayCheck.CheckedChanged += new EventHandler(this.OnEuzCheckedChanged);
        // 
        // leftBox
        // 
        this.layoutPanel.SetColumnSpan(this.leftBox, 2);
        this.leftBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.leftBox.FormattingEnabled = true;
        this.leftBox.Location = new Point(455, 650);
        this.leftBox.Name = ObfuscatedStrings.ResolveString(-162126280);
        this.leftBox.Size = new Size(200, 20);
        this.leftBox.TabIndex = 27;
        this.leftBox.SelectedIndexChanged += new EventHandler(this.OnModeSelectionChanged);
        // 
        // leftLabel
        // 
        this.leftLabel.Anchor = AnchorStyles.Right;
        this.leftLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.leftLabel, 2);
        this.leftLabel.Location = new Point(420, 654);
        this.leftLabel.Name = ObfuscatedStrings.ResolveString(-162126325);
        this.leftLabel.Size = new Size(29, 12);
        this.leftLabel.TabIndex = 90;
        this.leftLabel.Text = ObfuscatedStrings.ResolveString(-162126310);
        // 
        // rightLabel
        // 
        this.rightLabel.Anchor = AnchorStyles.Right;
        this.rightLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.rightLabel, 2);
        this.rightLabel.Location = new Point(348, 680);
        this.rightLabel.Name = ObfuscatedStrings.ResolveString(-162126313);
        this.rightLabel.Size = new Size(101, 12);
        this.rightLabel.TabIndex = 91;
        this.rightLabel.Text = ObfuscatedStrings.ResolveString(-162126219);
        // 
        // delayCombo
        // 
        this.layoutPanel.SetColumnSpan(this.delayCombo, 2);
        this.delayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.delayCombo.FormattingEnabled = true;
        this.delayCombo.Location = new Point(455, 676);
        this.delayCombo.Name = ObfuscatedStrings.ResolveString(-162126246);
        this.delayCombo.Size = new Size(200, 20);
        this.delayCombo.TabIndex = 28;
        // 
        // centerLabel
        // 
        this.centerLabel.Anchor = AnchorStyles.Right;
        this.centerLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.centerLabel, 2);
        this.centerLabel.Location = new Point(384, 706);
        this.centerLabel.Name = ObfuscatedStrings.ResolveString(-162125896);
        this.centerLabel.Size = new Size(65, 12);
        this.centerLabel.TabIndex = 93;
        this.centerLabel.Text = ObfuscatedStrings.ResolveString(-162125951);
        // 
        // centerBox
        // 
        this.layoutPanel.SetColumnSpan(this.centerBox, 2);
        this.centerBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.centerBox.FormattingEnabled = true;
        this.centerBox.Location = new Point(455, 702);
        this.centerBox.Name = ObfuscatedStrings.ResolveString(-162125936);
        this.centerBox.Size = new Size(200, 20);
        this.centerBox.TabIndex = 29;
        // 
        // centerCheck
        // 
        this.centerCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.centerCheck.AutoSize = true;
        this.centerCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.centerCheck, 2);
        this.centerCheck.Location = new Point(389, 514);
        this.centerCheck.Name = ObfuscatedStrings.ResolveString(-162125831);
        this.centerCheck.Size = new Size(60, 16);
        this.centerCheck.TabIndex = 21;
        this.centerCheck.Text = ObfuscatedStrings.ResolveString(-162125876);
        this.centerCheck.UseVisualStyleBackColor = true;
        this.centerCheck.CheckedChanged += new EventHandler(this.OnLockChanged);
        // 
        // sampleLabel
        // 
        this.sampleLabel.Anchor = AnchorStyles.Right;
        this.sampleLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.sampleLabel, 2);
        this.sampleLabel.Location = new Point(360, 628);
        this.sampleLabel.Name = ObfuscatedStrings.ResolveString(-162125861);
        this.sampleLabel.Size = new Size(89, 12);
        this.sampleLabel.TabIndex = 96;
        this.sampleLabel.Text = ObfuscatedStrings.ResolveString(-162126036);
        // 
        // delayItemCombo
        // 
        this.layoutPanel.SetColumnSpan(this.delayItemCombo, 2);
        this.delayItemCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.delayItemCombo.FormattingEnabled = true;
        this.delayItemCombo.Location = new Point(455, 624);
        this.delayItemCombo.Name = ObfuscatedStrings.ResolveString(-162126029);
        this.delayItemCombo.Size = new Size(281, 20);
        this.delayItemCombo.TabIndex = 26;
        // 
        // stepLabel
        // 
        this.stepLabel.Anchor = AnchorStyles.Right;
        this.stepLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.stepLabel, 2);
        this.stepLabel.Location = new Point(396, 79);
        this.stepLabel.Name = ObfuscatedStrings.ResolveString(-162126076);
        this.stepLabel.Size = new Size(53, 12);
        this.stepLabel.TabIndex = 58;
        this.stepLabel.Text = ObfuscatedStrings.ResolveString(-162126058);
        // 
        // timeLabel
        // 
        this.timeLabel.Anchor = AnchorStyles.Right;
        this.timeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.timeLabel, 2);
        this.timeLabel.Location = new Point(396, 53);
        this.timeLabel.Name = ObfuscatedStrings.ResolveString(-162125977);
        this.timeLabel.Size = new Size(53, 12);
        this.timeLabel.TabIndex = 58;
        this.timeLabel.Text = ObfuscatedStrings.ResolveString(-162125961);
        // 
        // sourceCombo
        // 
        this.layoutPanel.SetColumnSpan(this.sourceCombo, 2);
        this.sourceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sourceCombo.FormattingEnabled = true;
        this.sourceCombo.Location = new Point(455, 49);
        this.sourceCombo.Name = ObfuscatedStrings.ResolveString(-162126012);
        this.sourceCombo.Size = new Size(281, 20);
        this.sourceCombo.TabIndex = 1;
        this.sourceCombo.SelectedIndexChanged += new EventHandler(this.OnSourceSelectionChanged2);
        // 
        // sourceSubCombo
        // 
        this.layoutPanel.SetColumnSpan(this.sourceSubCombo, 2);
        this.sourceSubCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sourceSubCombo.FormattingEnabled = true;
        this.sourceSubCombo.Location = new Point(455, 75);
        this.sourceSubCombo.Name = ObfuscatedStrings.ResolveString(-162125996);
        this.sourceSubCombo.Size = new Size(200, 20);
        this.sourceSubCombo.TabIndex = 2;
        // 
        // cursorCheck
        // 
        this.cursorCheck.Anchor = AnchorStyles.Right;
        this.cursorCheck.AutoSize = true;
        this.cursorCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.cursorCheck, 2);
        this.cursorCheck.Location = new Point(365, 355);
        this.cursorCheck.Name = ObfuscatedStrings.ResolveString(-162127706);
        this.cursorCheck.Size = new Size(84, 16);
        this.cursorCheck.TabIndex = 13;
        this.cursorCheck.Text = ObfuscatedStrings.ResolveString(-162127733);
        this.cursorCheck.UseVisualStyleBackColor = true;
        this.cursorCheck.CheckedChanged += new EventHandler(this.OnSourceRefreshRequested);
        // 
        // enableSecondCheck
        // 
        this.enableSecondCheck.Anchor = AnchorStyles.Right;
        this.enableSecondCheck.AutoSize = true;
        this.enableSecondCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.enableSecondCheck, 2);
        this.enableSecondCheck.Location = new Point(401, 379);
        this.enableSecondCheck.Name = ObfuscatedStrings.ResolveString(-162127716);
        this.enableSecondCheck.Size = new Size(48, 16);
        this.enableSecondCheck.TabIndex = 15;
        this.enableSecondCheck.Text = ObfuscatedStrings.ResolveString(-162127647);
        this.enableSecondCheck.UseVisualStyleBackColor = true;
        this.enableSecondCheck.CheckedChanged += new EventHandler(this.OnRefreshRequested);
        // 
        // loopCheck
        // 
        this.loopCheck.Anchor = AnchorStyles.Right;
        this.loopCheck.AutoSize = true;
        this.loopCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.loopCheck, 2);
        this.loopCheck.Location = new Point(401, 404);
        this.loopCheck.Name = ObfuscatedStrings.ResolveString(-162127622);
        this.loopCheck.Size = new Size(48, 16);
        this.loopCheck.TabIndex = 16;
        this.loopCheck.Text = ObfuscatedStrings.ResolveString(-162127665);
        this.loopCheck.UseVisualStyleBackColor = true;
        // 
        // pollUpDown
        // 
        this.pollUpDown.Arithmetic = true;
        this.layoutPanel.SetColumnSpan(this.pollUpDown, 2);
        this.pollUpDown.Location = new Point(455, 377);
        this.pollUpDown.Maximum = new decimal(new int[] { 6000, 0, 0, 0 });
        this.pollUpDown.MaximumText = null;
        this.pollUpDown.MinimumText = null;
        this.pollUpDown.Name = ObfuscatedStrings.ResolveString(-162127656);
        this.pollUpDown.Size = new Size(100, 21);
        this.pollUpDown.TabIndex = 14;
        // 
        // markerCheck
        // 
        this.markerCheck.Anchor = AnchorStyles.Right;
        this.markerCheck.AutoSize = true;
        this.markerCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.markerCheck, 2);
        this.markerCheck.Location = new Point(377, 201);
        this.markerCheck.Name = ObfuscatedStrings.ResolveString(-162127827);
        this.markerCheck.Size = new Size(72, 16);
        this.markerCheck.TabIndex = 7;
        this.markerCheck.Text = ObfuscatedStrings.ResolveString(-162127809);
        this.markerCheck.UseVisualStyleBackColor = true;
        // 
        // levelBox
        // 
        this.levelBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.levelBox.FormattingEnabled = true;
        this.levelBox.Location = new Point(568, 1046);
        this.levelBox.Name = ObfuscatedStrings.ResolveString(-162127860);
        this.levelBox.Size = new Size(264, 20);
        this.levelBox.TabIndex = 51;
        // 
        // levelLabelB
        // 
        this.levelLabelB.Anchor = AnchorStyles.Right;
        this.levelLabelB.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.levelLabelB, 2);
        this.levelLabelB.Location = new Point(509, 1050);
        this.levelLabelB.Name = ObfuscatedStrings.ResolveString(-162127767);
        this.levelLabelB.Size = new Size(53, 12);
        this.levelLabelB.TabIndex = 76;
        this.levelLabelB.Text = ObfuscatedStrings.ResolveString(-162126600);
        // 
        // slopeLabel
        // 
        this.slopeLabel.Anchor = AnchorStyles.Right;
        this.slopeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.slopeLabel, 2);
        this.slopeLabel.Location = new Point(485, 1102);
        this.slopeLabel.Name = ObfuscatedStrings.ResolveString(-162127758);
        this.slopeLabel.Size = new Size(77, 12);
        this.slopeLabel.TabIndex = 21;
        this.slopeLabel.Text = ObfuscatedStrings.ResolveString(-162127782);
        // 
        // busBox
        // 
        this.busBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.busBox.FormattingEnabled = true;
        this.busBox.Location = new Point(568, 1098);
        this.busBox.Name = ObfuscatedStrings.ResolveString(-162127441);
        this.busBox.Size = new Size(264, 20);
        this.busBox.TabIndex = 53;
        // 
        // decimalLabel
        // 
        this.decimalLabel.Anchor = AnchorStyles.Right;
        this.decimalLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.decimalLabel, 2);
        this.decimalLabel.Location = new Point(372, 105);
        this.decimalLabel.Name = ObfuscatedStrings.ResolveString(-162127433);
        this.decimalLabel.Size = new Size(77, 12);
        this.decimalLabel.TabIndex = 58;
        this.decimalLabel.Text = ObfuscatedStrings.ResolveString(-162127463);
        // 
        // decimalBox
        // 
        this.layoutPanel.SetColumnSpan(this.decimalBox, 2);
        this.decimalBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.decimalBox.FormattingEnabled = true;
        this.decimalBox.Location = new Point(455, 101);
        this.decimalBox.Name = ObfuscatedStrings.ResolveString(-162127382);
        this.decimalBox.Size = new Size(200, 20);
        this.decimalBox.TabIndex = 3;
        // 
        // enableCheck
        // 
        this.enableCheck.Anchor = AnchorStyles.Right;
        this.enableCheck.AutoSize = true;
        this.enableCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.enableCheck.Location = new Point(14, 1152);
        this.enableCheck.Name = ObfuscatedStrings.ResolveString(-162128227);
        this.enableCheck.Size = new Size(96, 16);
        this.enableCheck.TabIndex = 39;
        this.enableCheck.Text = ObfuscatedStrings.ResolveString(-162127364);
        this.enableCheck.UseVisualStyleBackColor = true;
        this.enableCheck.CheckedChanged += new EventHandler(this.OnEnableLinkToggled);
        // 
        // hysteresisLabel
        // 
        this.hysteresisLabel.Anchor = AnchorStyles.Right;
        this.hysteresisLabel.AutoSize = true;
        this.hysteresisLabel.Location = new Point(57, 1128);
        this.hysteresisLabel.Name = ObfuscatedStrings.ResolveString(-162127423);
        this.hysteresisLabel.Size = new Size(53, 12);
        this.hysteresisLabel.TabIndex = 73;
        this.hysteresisLabel.Text = ObfuscatedStrings.ResolveString(-162127406);
        // 
        // sourceLabel
        // 
        this.sourceLabel.Anchor = AnchorStyles.Right;
        this.sourceLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.sourceLabel, 2);
        this.sourceLabel.Location = new Point(509, 1154);
        this.sourceLabel.Name = ObfuscatedStrings.ResolveString(-162128154);
        this.sourceLabel.Size = new Size(53, 12);
        this.sourceLabel.TabIndex = 23;
        this.sourceLabel.Text = ObfuscatedStrings.ResolveString(-162127581);
        // 
        // minLabel
        // 
        this.minLabel.Anchor = AnchorStyles.Right;
        this.minLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.minLabel, 2);
        this.minLabel.Location = new Point(473, 1180);
        this.minLabel.Name = ObfuscatedStrings.ResolveString(-162128164);
        this.minLabel.Size = new Size(89, 12);
        this.minLabel.TabIndex = 24;
        this.minLabel.Text = ObfuscatedStrings.ResolveString(-162127568);
        // 
        // maxLabel
        // 
        this.maxLabel.Anchor = AnchorStyles.Right;
        this.maxLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.maxLabel, 2);
        this.maxLabel.Location = new Point(437, 1207);
        this.maxLabel.Name = ObfuscatedStrings.ResolveString(-162128311);
        this.maxLabel.Size = new Size(125, 12);
        this.maxLabel.TabIndex = 25;
        this.maxLabel.Text = ObfuscatedStrings.ResolveString(-162127591);
        // 
        // baseLabel
        // 
        this.baseLabel.Anchor = AnchorStyles.Right;
        this.baseLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.baseLabel, 2);
        this.baseLabel.Location = new Point(485, 1234);
        this.baseLabel.Name = ObfuscatedStrings.ResolveString(-162127496);
        this.baseLabel.Size = new Size(77, 12);
        this.baseLabel.TabIndex = 22;
        this.baseLabel.Text = ObfuscatedStrings.ResolveString(-162127539);
        // 
        // maskBox
        // 
        this.maskBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.maskBox.FormattingEnabled = true;
        this.maskBox.Location = new Point(568, 1150);
        this.maskBox.Name = ObfuscatedStrings.ResolveString(-162127522);
        this.maskBox.Size = new Size(264, 20);
        this.maskBox.TabIndex = 55;
        // 
        // maximumUpDown
        // 
        this.maximumUpDown.Arithmetic = true;
        this.maximumUpDown.Increment = new decimal(new int[] { 15, 0, 0, 0 });
        this.maximumUpDown.Location = new Point(568, 1176);
        this.maximumUpDown.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
        this.maximumUpDown.MaximumText = null;
        this.maximumUpDown.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
        this.maximumUpDown.MinimumText = null;
        this.maximumUpDown.Name = ObfuscatedStrings.ResolveString(-162127200);
        this.maximumUpDown.Size = new Size(100, 21);
        this.maximumUpDown.TabIndex = 56;
        this.maximumUpDown.Value = new decimal(new int[] { 15, 0, 0, 0 });
        this.maximumUpDown.ValueChanged += new EventHandler(this.UpdateMaximumEnabledState);
        // 
        // thresholdUpDown
        // 
        this.thresholdUpDown.Arithmetic = true;
        this.thresholdUpDown.Location = new Point(568, 1203);
        this.thresholdUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.thresholdUpDown.MaximumText = null;
        this.thresholdUpDown.MinimumText = null;
        this.thresholdUpDown.Name = ObfuscatedStrings.ResolveString(-162127169);
        this.thresholdUpDown.Size = new Size(100, 21);
        this.thresholdUpDown.TabIndex = 57;
        // 
        // baseBox
        // 
        this.baseBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.baseBox.FormattingEnabled = true;
        this.baseBox.Location = new Point(568, 1230);
        this.baseBox.Name = ObfuscatedStrings.ResolveString(-162127228);
        this.baseBox.Size = new Size(264, 20);
        this.baseBox.TabIndex = 58;
        // 
        // applyCheck
        // 
        this.applyCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.applyCheck.AutoSize = true;
        this.applyCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.applyCheck, 2);
        this.applyCheck.Location = new Point(401, 580);
        this.applyCheck.Name = ObfuscatedStrings.ResolveString(-162127127);
        this.applyCheck.Size = new Size(48, 16);
        this.applyCheck.TabIndex = 24;
        this.applyCheck.Text = ObfuscatedStrings.ResolveString(-162127111);
        this.applyCheck.UseVisualStyleBackColor = true;
        this.applyCheck.CheckedChanged += new EventHandler(this.OnApplyCheckChanged);
        // 
        // extraCheck
        // 
        this.extraCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.extraCheck.AutoSize = true;
        this.extraCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.extraCheck, 2);
        this.extraCheck.Location = new Point(377, 602);
        this.extraCheck.Name = ObfuscatedStrings.ResolveString(-162127118);
        this.extraCheck.Size = new Size(72, 16);
        this.extraCheck.TabIndex = 25;
        this.extraCheck.Text = ObfuscatedStrings.ResolveString(-162127161);
        this.extraCheck.UseVisualStyleBackColor = true;
        // 
        // swapUpDown
        // 
        this.swapUpDown.Arithmetic = true;
        this.swapUpDown.Location = new Point(455, 250);
        this.swapUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
        this.swapUpDown.MaximumText = null;
        this.swapUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.swapUpDown.MinimumText = null;
        this.swapUpDown.Name = ObfuscatedStrings.ResolveString(-162127148);
        this.swapUpDown.Size = new Size(100, 21);
        this.swapUpDown.TabIndex = 9;
        this.swapUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // spanLabel
        // 
        this.spanLabel.Anchor = AnchorStyles.Right;
        this.spanLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.spanLabel, 2);
        this.spanLabel.Location = new Point(360, 254);
        this.spanLabel.Name = ObfuscatedStrings.ResolveString(-162127324);
        this.spanLabel.Size = new Size(89, 12);
        this.spanLabel.TabIndex = 2;
        this.spanLabel.Text = ObfuscatedStrings.ResolveString(-162127308);
        // 
        // hasOptionCheck
        // 
        this.hasOptionCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.hasOptionCheck.AutoSize = true;
        this.hasOptionCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.hasOptionCheck, 2);
        this.hasOptionCheck.Location = new Point(401, 780);
        this.hasOptionCheck.Name = ObfuscatedStrings.ResolveString(-162127333);
        this.hasOptionCheck.Size = new Size(48, 16);
        this.hasOptionCheck.TabIndex = 25;
        this.hasOptionCheck.Text = ObfuscatedStrings.ResolveString(-162127254);
        this.hasOptionCheck.UseVisualStyleBackColor = true;
        this.hasOptionCheck.CheckedChanged += new EventHandler(this.OnHasOptionChanged);
        // 
        // linkLabel
        // 
        this.linkLabel.Anchor = AnchorStyles.Right;
        this.linkLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.linkLabel, 2);
        this.linkLabel.Location = new Point(396, 806);
        this.linkLabel.Name = ObfuscatedStrings.ResolveString(-162127257);
        this.linkLabel.Size = new Size(53, 12);
        this.linkLabel.TabIndex = 67;
        this.linkLabel.Text = ObfuscatedStrings.ResolveString(-162127286);
        // 
        // categoryCombo
        // 
        this.layoutPanel.SetColumnSpan(this.categoryCombo, 2);
        this.categoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new Point(455, 802);
        this.categoryCombo.Name = ObfuscatedStrings.ResolveString(-162127269);
        this.categoryCombo.Size = new Size(200, 20);
        this.categoryCombo.TabIndex = 31;
        this.categoryCombo.SelectedIndexChanged += new EventHandler(this.PopulateSubCategories);
        // 
        // displayLabel
        // 
        this.displayLabel.Anchor = AnchorStyles.Right;
        this.displayLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.displayLabel, 2);
        this.displayLabel.Location = new Point(396, 832);
        this.displayLabel.Name = ObfuscatedStrings.ResolveString(-162126930);
        this.displayLabel.Size = new Size(53, 12);
        this.displayLabel.TabIndex = 67;
        this.displayLabel.Text = ObfuscatedStrings.ResolveString(-162126926);
        // 
        // displayBox
        // 
        this.layoutPanel.SetColumnSpan(this.displayBox, 2);
        this.displayBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.displayBox.FormattingEnabled = true;
        this.displayBox.Location = new Point(455, 828);
        this.displayBox.Name = ObfuscatedStrings.ResolveString(-162126973);
        this.displayBox.Size = new Size(200, 20);
        this.displayBox.TabIndex = 31;
        this.displayBox.SelectedIndexChanged += new EventHandler(this.PopulateItemValues);
        // 
        // optionCheckA
        // 
        this.optionCheckA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.optionCheckA.AutoSize = true;
        this.optionCheckA.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.optionCheckA, 2);
        this.optionCheckA.Location = new Point(365, 854);
        this.optionCheckA.Name = ObfuscatedStrings.ResolveString(-162126953);
        this.optionCheckA.Size = new Size(84, 16);
        this.optionCheckA.TabIndex = 25;
        this.optionCheckA.Text = ObfuscatedStrings.ResolveString(-162126852);
        this.optionCheckA.UseVisualStyleBackColor = true;
        // 
        // optionCheckB
        // 
        this.optionCheckB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.optionCheckB.AutoSize = true;
        this.optionCheckB.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.optionCheckB, 2);
        this.optionCheckB.Location = new Point(365, 876);
        this.optionCheckB.Name = ObfuscatedStrings.ResolveString(-162126897);
        this.optionCheckB.Size = new Size(84, 16);
        this.optionCheckB.TabIndex = 25;
        this.optionCheckB.Text = ObfuscatedStrings.ResolveString(-162126892);
        this.optionCheckB.UseVisualStyleBackColor = true;
        // 
        // gridLabel
        // 
        this.gridLabel.Anchor = AnchorStyles.Right;
        this.gridLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.gridLabel, 2);
        this.gridLabel.Location = new Point(396, 924);
        this.gridLabel.Name = ObfuscatedStrings.ResolveString(-162127065);
        this.gridLabel.Size = new Size(53, 12);
        this.gridLabel.TabIndex = 67;
        this.gridLabel.Text = ObfuscatedStrings.ResolveString(-162127094);
        // 
        // gridBox
        // 
        this.layoutPanel.SetColumnSpan(this.gridBox, 2);
        this.gridBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.gridBox.FormattingEnabled = true;
        this.gridBox.Location = new Point(455, 920);
        this.gridBox.Name = ObfuscatedStrings.ResolveString(-162127077);
        this.gridBox.Size = new Size(200, 20);
        this.gridBox.TabIndex = 31;
        // 
        // gridCheck
        // 
        this.gridCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.gridCheck.AutoSize = true;
        this.gridCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.gridCheck, 2);
        this.gridCheck.Location = new Point(377, 898);
        this.gridCheck.Name = ObfuscatedStrings.ResolveString(-162126994);
        this.gridCheck.Size = new Size(72, 16);
        this.gridCheck.TabIndex = 25;
        this.gridCheck.Text = ObfuscatedStrings.ResolveString(-162126991);
        this.gridCheck.UseVisualStyleBackColor = true;
        // 
        // rangeLabel
        // 
        this.rangeLabel.BackColor = Color.Silver;
        this.rangeLabel.Dock = DockStyle.Top;
        this.rangeLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.rangeLabel.Location = new Point(0, 0);
        this.rangeLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
        this.rangeLabel.Size = new Size(835, 21);
        this.rangeLabel.TabIndex = 0;
        this.rangeLabel.Text = ObfuscatedStrings.ResolveString(-162127026);
        this.rangeLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SettingsPanel8
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.layoutPanel);
        this.Controls.Add(this.rangeLabel);
        this.DoubleBuffered = true;
        this.Name = ObfuscatedStrings.ResolveString(-162127013);
        this.Size = new Size(835, 1425);
        this.Load += new EventHandler(this.HandleLoad);
        this.Validated += new EventHandler(this.HandleValueChanged);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((ISupportInitialize)(this.amountSpin)).EndInit();
        ((ISupportInitialize)(this.minSpin)).EndInit();
        ((ISupportInitialize)(this.pollUpDown)).EndInit();
        ((ISupportInitialize)(this.maximumUpDown)).EndInit();
        ((ISupportInitialize)(this.thresholdUpDown)).EndInit();
        ((ISupportInitialize)(this.swapUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
