using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Page of one MDC system (RecordItem of the signalling system): its values and the channel it turns to.
/// </summary>
public sealed class DetailEditor : UserControl
{
	private ControlFactory controlFactory;

	private RecordItem item;

	private IContainer components;

	private Label titleLabel;

	private TableLayoutPanel layoutTable;

	private Label retryCountLabel;

	private ExNumericUpDown retryCountValue;

	private Label timeoutSecondsLabel;

	private ExNumericUpDown timeoutSecondsValue;

	private Label batchSizeLabel;

	private ExNumericUpDown batchSizeValue;

	private Label cacheLimitLabel;

	private ComboBox cacheLimitCombo;

	private Label maxRetriesLabel;

	private ExNumericUpDown maxRetriesValue;

	private CheckBox verboseCheck;

	private Label pageSizeLabel;

	private ExNumericUpDown pageSizeValue;

	private Label readTimeoutLabel;

	private ExNumericUpDown readTimeoutValue;

	private Label writeBufferLabel;

	private ExNumericUpDown writeBufferValue;

	private Label minWidthLabel;

	private ExNumericUpDown minWidthValue;

	private Label maxEntriesLabel;

	private ExNumericUpDown maxEntriesValue;

	private Label maxDepthLabel;

	private ExNumericUpDown maxDepthValue;

	private CheckBox enabledCheck;

	private Label maxItemsLabel;

	private ExNumericUpDown maxItemsValue;

	private Label windowSizeLabel;

	private ExNumericUpDown windowSizeValue;

	private CheckBox lockedCheck;

	internal DetailEditor(ref ControlFactory factory)
	{
		controlFactory = factory;
		InitializeComponent();
	}

	public void buy(RecordItem value)
	{
		item = value;
		ShowItem();
	}

	private void OnPanelLoad(object sender, EventArgs e)
	{
		ShowItem();
	}

	private void OnPanelValidated(object sender, EventArgs e)
	{
		StoreItem();
	}

	private void ShowItem()
	{
		if (InvokeRequired)
		{
			Invoke(new MethodInvoker(ShowItem));
		}
		else
		{
			if (!IsHandleCreated || item == null)
			{
				return;
			}
			titleLabel.Text = item.Name;
			retryCountValue.Value = item.GetRetryCount();
			timeoutSecondsValue.Value = item.GetTimeoutSeconds();
			batchSizeValue.Value = item.GetBatchSize();
			DataFilter data = controlFactory.GetProject();
			List<OptionItem> channels = new List<OptionItem>();
			if (data.SignalGroups.HasAnalogSignal(data.Records))
			{
				channels.Add(OptionItem.SelectedOption());
			}
			channels.AddRange(data.SignalGroups.CollectAnalogPairs(data.Records));
			channels.Add(OptionItem.NoneOption());
			cacheLimitCombo.DataSource = channels;
			cacheLimitCombo.SelectedValue = item.GetCacheLimit();
			if (cacheLimitCombo.SelectedValue == null && cacheLimitCombo.Items.Count > 0)
			{
				cacheLimitCombo.SelectedIndex = 0;
			}
			maxRetriesValue.Value = item.GetMaxRetries();
			verboseCheck.Checked = item.IsVerbose();
			pageSizeValue.Value = item.GetPageSize();
			readTimeoutValue.Value = item.GetReadTimeout();
			writeBufferValue.Value = item.GetWriteBuffer();
			minWidthValue.Value = item.GetMinWidth();
			maxEntriesValue.Value = item.GetMaxEntries();
			maxDepthValue.Value = item.GetMaxDepth();
			enabledCheck.Checked = item.IsEnabled();
			maxItemsValue.Value = item.GetMaxItems();
			windowSizeValue.Value = item.GetWindowSize();
			lockedCheck.Checked = item.IsLocked();
		}
	}

	private void StoreItem()
	{
		if (item == null)
		{
			return;
		}
		item.SetRetryCount((int)retryCountValue.Value);
		item.SetTimeoutSeconds((int)timeoutSecondsValue.Value);
		item.SetBatchSize((int)batchSizeValue.Value);
		if (cacheLimitCombo.SelectedValue is int)
		{
			item.SetCacheLimit((int)cacheLimitCombo.SelectedValue);
		}
		else
		{
			item.SetCacheLimit(SignalItem.GetNoneIndex());
		}
		item.SetMaxRetries((int)maxRetriesValue.Value);
		item.SetVerbose(verboseCheck.Checked);
		item.SetPageSize((int)pageSizeValue.Value);
		item.SetReadTimeout((int)readTimeoutValue.Value);
		item.SetWriteBuffer((int)writeBufferValue.Value);
		item.SetMinWidth((int)minWidthValue.Value);
		item.SetMaxEntries((int)maxEntriesValue.Value);
		item.SetMaxDepth((int)maxDepthValue.Value);
		item.SetEnabled(enabledCheck.Checked);
		item.SetMaxItems((int)maxItemsValue.Value);
		item.SetWindowSize((int)windowSizeValue.Value);
		item.SetLocked(lockedCheck.Checked);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		titleLabel = new Label();
		layoutTable = new TableLayoutPanel();
		retryCountLabel = new Label();
		retryCountValue = new ExNumericUpDown();
		timeoutSecondsLabel = new Label();
		timeoutSecondsValue = new ExNumericUpDown();
		batchSizeLabel = new Label();
		batchSizeValue = new ExNumericUpDown();
		cacheLimitLabel = new Label();
		cacheLimitCombo = new ComboBox();
		maxRetriesLabel = new Label();
		maxRetriesValue = new ExNumericUpDown();
		verboseCheck = new CheckBox();
		pageSizeLabel = new Label();
		pageSizeValue = new ExNumericUpDown();
		readTimeoutLabel = new Label();
		readTimeoutValue = new ExNumericUpDown();
		writeBufferLabel = new Label();
		writeBufferValue = new ExNumericUpDown();
		minWidthLabel = new Label();
		minWidthValue = new ExNumericUpDown();
		maxEntriesLabel = new Label();
		maxEntriesValue = new ExNumericUpDown();
		maxDepthLabel = new Label();
		maxDepthValue = new ExNumericUpDown();
		enabledCheck = new CheckBox();
		maxItemsLabel = new Label();
		maxItemsValue = new ExNumericUpDown();
		windowSizeLabel = new Label();
		windowSizeValue = new ExNumericUpDown();
		lockedCheck = new CheckBox();
		layoutTable.SuspendLayout();
		((ISupportInitialize)retryCountValue).BeginInit();
		((ISupportInitialize)timeoutSecondsValue).BeginInit();
		((ISupportInitialize)batchSizeValue).BeginInit();
		((ISupportInitialize)maxRetriesValue).BeginInit();
		((ISupportInitialize)pageSizeValue).BeginInit();
		((ISupportInitialize)readTimeoutValue).BeginInit();
		((ISupportInitialize)writeBufferValue).BeginInit();
		((ISupportInitialize)minWidthValue).BeginInit();
		((ISupportInitialize)maxEntriesValue).BeginInit();
		((ISupportInitialize)maxDepthValue).BeginInit();
		((ISupportInitialize)maxItemsValue).BeginInit();
		((ISupportInitialize)windowSizeValue).BeginInit();
		SuspendLayout();

		titleLabel.BackColor = Color.Silver;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Name = ObfuscatedStrings.ResolveString(-162131560);
		titleLabel.Size = new Size(423, 21);
		titleLabel.TabIndex = 0;
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;

		layoutTable.AutoScroll = true;
		layoutTable.ColumnCount = 4;
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle());
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutTable.Controls.Add(retryCountLabel, 1, 1);
		layoutTable.Controls.Add(retryCountValue, 2, 1);
		layoutTable.Controls.Add(timeoutSecondsLabel, 1, 2);
		layoutTable.Controls.Add(timeoutSecondsValue, 2, 2);
		layoutTable.Controls.Add(batchSizeLabel, 1, 3);
		layoutTable.Controls.Add(batchSizeValue, 2, 3);
		layoutTable.Controls.Add(cacheLimitLabel, 1, 4);
		layoutTable.Controls.Add(cacheLimitCombo, 2, 4);
		layoutTable.Controls.Add(maxRetriesLabel, 1, 5);
		layoutTable.Controls.Add(maxRetriesValue, 2, 5);
		layoutTable.Controls.Add(verboseCheck, 2, 6);
		layoutTable.Controls.Add(pageSizeLabel, 1, 7);
		layoutTable.Controls.Add(pageSizeValue, 2, 7);
		layoutTable.Controls.Add(readTimeoutLabel, 1, 8);
		layoutTable.Controls.Add(readTimeoutValue, 2, 8);
		layoutTable.Controls.Add(writeBufferLabel, 1, 9);
		layoutTable.Controls.Add(writeBufferValue, 2, 9);
		layoutTable.Controls.Add(minWidthLabel, 1, 10);
		layoutTable.Controls.Add(minWidthValue, 2, 10);
		layoutTable.Controls.Add(maxEntriesLabel, 1, 11);
		layoutTable.Controls.Add(maxEntriesValue, 2, 11);
		layoutTable.Controls.Add(maxDepthLabel, 1, 12);
		layoutTable.Controls.Add(maxDepthValue, 2, 12);
		layoutTable.Controls.Add(enabledCheck, 2, 13);
		layoutTable.Controls.Add(maxItemsLabel, 1, 14);
		layoutTable.Controls.Add(maxItemsValue, 2, 14);
		layoutTable.Controls.Add(windowSizeLabel, 1, 15);
		layoutTable.Controls.Add(windowSizeValue, 2, 15);
		layoutTable.Controls.Add(lockedCheck, 2, 16);
		layoutTable.Dock = DockStyle.Fill;
		layoutTable.Location = new Point(0, 21);
		layoutTable.Name = ObfuscatedStrings.ResolveString(-162131949);
		layoutTable.RowCount = 18;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle());
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutTable.Size = new Size(423, 472);
		layoutTable.TabIndex = 1;

		retryCountLabel.Anchor = AnchorStyles.Right;
		retryCountLabel.AutoSize = true;
		retryCountLabel.Name = "retryCountLabel";
		retryCountLabel.TabIndex = 0;
		retryCountLabel.Text = "Retry count";

		retryCountValue.Arithmetic = false;
		retryCountValue.Maximum = 3m;
		retryCountValue.Minimum = 0m;
		retryCountValue.Name = "retryCountValue";
		retryCountValue.Size = new Size(125, 21);
		retryCountValue.TabIndex = 1;

		timeoutSecondsLabel.Anchor = AnchorStyles.Right;
		timeoutSecondsLabel.AutoSize = true;
		timeoutSecondsLabel.Name = "timeoutSecondsLabel";
		timeoutSecondsLabel.TabIndex = 2;
		timeoutSecondsLabel.Text = "Timeout";

		timeoutSecondsValue.Arithmetic = false;
		timeoutSecondsValue.Maximum = 2m;
		timeoutSecondsValue.Minimum = 0m;
		timeoutSecondsValue.Name = "timeoutSecondsValue";
		timeoutSecondsValue.Size = new Size(125, 21);
		timeoutSecondsValue.TabIndex = 3;

		batchSizeLabel.Anchor = AnchorStyles.Right;
		batchSizeLabel.AutoSize = true;
		batchSizeLabel.Name = "batchSizeLabel";
		batchSizeLabel.TabIndex = 4;
		batchSizeLabel.Text = "Batch size";

		batchSizeValue.Arithmetic = false;
		batchSizeValue.Maximum = 255m;
		batchSizeValue.Minimum = 0m;
		batchSizeValue.Name = "batchSizeValue";
		batchSizeValue.Size = new Size(125, 21);
		batchSizeValue.TabIndex = 5;

		cacheLimitLabel.Anchor = AnchorStyles.Right;
		cacheLimitLabel.AutoSize = true;
		cacheLimitLabel.Name = "cacheLimitLabel";
		cacheLimitLabel.TabIndex = 6;
		cacheLimitLabel.Text = "Channel";

		cacheLimitCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		cacheLimitCombo.FormattingEnabled = true;
		cacheLimitCombo.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
		cacheLimitCombo.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
		cacheLimitCombo.Name = "cacheLimitCombo";
		cacheLimitCombo.Size = new Size(164, 20);
		cacheLimitCombo.TabIndex = 7;

		maxRetriesLabel.Anchor = AnchorStyles.Right;
		maxRetriesLabel.AutoSize = true;
		maxRetriesLabel.Name = "maxRetriesLabel";
		maxRetriesLabel.TabIndex = 8;
		maxRetriesLabel.Text = "Max retries";

		maxRetriesValue.Arithmetic = false;
		maxRetriesValue.Maximum = 255m;
		maxRetriesValue.Minimum = 0m;
		maxRetriesValue.Name = "maxRetriesValue";
		maxRetriesValue.Size = new Size(125, 21);
		maxRetriesValue.TabIndex = 9;

		verboseCheck.AutoSize = true;
		verboseCheck.Name = "verboseCheck";
		verboseCheck.Text = "Verbose";
		verboseCheck.UseVisualStyleBackColor = true;
		verboseCheck.TabIndex = 10;

		pageSizeLabel.Anchor = AnchorStyles.Right;
		pageSizeLabel.AutoSize = true;
		pageSizeLabel.Name = "pageSizeLabel";
		pageSizeLabel.TabIndex = 11;
		pageSizeLabel.Text = "Page size";

		pageSizeValue.Arithmetic = false;
		pageSizeValue.Maximum = 255m;
		pageSizeValue.Minimum = 0m;
		pageSizeValue.Name = "pageSizeValue";
		pageSizeValue.Size = new Size(125, 21);
		pageSizeValue.TabIndex = 12;

		readTimeoutLabel.Anchor = AnchorStyles.Right;
		readTimeoutLabel.AutoSize = true;
		readTimeoutLabel.Name = "readTimeoutLabel";
		readTimeoutLabel.TabIndex = 13;
		readTimeoutLabel.Text = "Read timeout";

		readTimeoutValue.Arithmetic = false;
		readTimeoutValue.Maximum = 255m;
		readTimeoutValue.Minimum = 0m;
		readTimeoutValue.Name = "readTimeoutValue";
		readTimeoutValue.Size = new Size(125, 21);
		readTimeoutValue.TabIndex = 14;

		writeBufferLabel.Anchor = AnchorStyles.Right;
		writeBufferLabel.AutoSize = true;
		writeBufferLabel.Name = "writeBufferLabel";
		writeBufferLabel.TabIndex = 15;
		writeBufferLabel.Text = "Write buffer";

		writeBufferValue.Arithmetic = false;
		writeBufferValue.Maximum = 255m;
		writeBufferValue.Minimum = 0m;
		writeBufferValue.Name = "writeBufferValue";
		writeBufferValue.Size = new Size(125, 21);
		writeBufferValue.TabIndex = 16;

		minWidthLabel.Anchor = AnchorStyles.Right;
		minWidthLabel.AutoSize = true;
		minWidthLabel.Name = "minWidthLabel";
		minWidthLabel.TabIndex = 17;
		minWidthLabel.Text = "Min width";

		minWidthValue.Arithmetic = false;
		minWidthValue.Maximum = 255m;
		minWidthValue.Minimum = 0m;
		minWidthValue.Name = "minWidthValue";
		minWidthValue.Size = new Size(125, 21);
		minWidthValue.TabIndex = 18;

		maxEntriesLabel.Anchor = AnchorStyles.Right;
		maxEntriesLabel.AutoSize = true;
		maxEntriesLabel.Name = "maxEntriesLabel";
		maxEntriesLabel.TabIndex = 19;
		maxEntriesLabel.Text = "Max entries";

		maxEntriesValue.Arithmetic = false;
		maxEntriesValue.Maximum = 255m;
		maxEntriesValue.Minimum = 0m;
		maxEntriesValue.Name = "maxEntriesValue";
		maxEntriesValue.Size = new Size(125, 21);
		maxEntriesValue.TabIndex = 20;

		maxDepthLabel.Anchor = AnchorStyles.Right;
		maxDepthLabel.AutoSize = true;
		maxDepthLabel.Name = "maxDepthLabel";
		maxDepthLabel.TabIndex = 21;
		maxDepthLabel.Text = "Max depth";

		maxDepthValue.Arithmetic = false;
		maxDepthValue.Maximum = 255m;
		maxDepthValue.Minimum = 0m;
		maxDepthValue.Name = "maxDepthValue";
		maxDepthValue.Size = new Size(125, 21);
		maxDepthValue.TabIndex = 22;

		enabledCheck.AutoSize = true;
		enabledCheck.Name = "enabledCheck";
		enabledCheck.Text = "Enabled";
		enabledCheck.UseVisualStyleBackColor = true;
		enabledCheck.TabIndex = 23;

		maxItemsLabel.Anchor = AnchorStyles.Right;
		maxItemsLabel.AutoSize = true;
		maxItemsLabel.Name = "maxItemsLabel";
		maxItemsLabel.TabIndex = 24;
		maxItemsLabel.Text = "Max items";

		maxItemsValue.Arithmetic = false;
		maxItemsValue.Maximum = 15m;
		maxItemsValue.Minimum = 1m;
		maxItemsValue.Name = "maxItemsValue";
		maxItemsValue.Size = new Size(125, 21);
		maxItemsValue.TabIndex = 25;

		windowSizeLabel.Anchor = AnchorStyles.Right;
		windowSizeLabel.AutoSize = true;
		windowSizeLabel.Name = "windowSizeLabel";
		windowSizeLabel.TabIndex = 26;
		windowSizeLabel.Text = "Window size";

		windowSizeValue.Arithmetic = false;
		windowSizeValue.Maximum = 15m;
		windowSizeValue.Minimum = 0m;
		windowSizeValue.Name = "windowSizeValue";
		windowSizeValue.Size = new Size(125, 21);
		windowSizeValue.TabIndex = 27;

		lockedCheck.AutoSize = true;
		lockedCheck.Name = "lockedCheck";
		lockedCheck.Text = "Locked";
		lockedCheck.UseVisualStyleBackColor = true;
		lockedCheck.TabIndex = 28;

		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(layoutTable);
		Controls.Add(titleLabel);
		DoubleBuffered = true;
		Name = "DetailEditor";
		Size = new Size(423, 493);
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		((ISupportInitialize)retryCountValue).EndInit();
		((ISupportInitialize)timeoutSecondsValue).EndInit();
		((ISupportInitialize)batchSizeValue).EndInit();
		((ISupportInitialize)maxRetriesValue).EndInit();
		((ISupportInitialize)pageSizeValue).EndInit();
		((ISupportInitialize)readTimeoutValue).EndInit();
		((ISupportInitialize)writeBufferValue).EndInit();
		((ISupportInitialize)minWidthValue).EndInit();
		((ISupportInitialize)maxEntriesValue).EndInit();
		((ISupportInitialize)maxDepthValue).EndInit();
		((ISupportInitialize)maxItemsValue).EndInit();
		((ISupportInitialize)windowSizeValue).EndInit();
		ResumeLayout(false);
	}
}
