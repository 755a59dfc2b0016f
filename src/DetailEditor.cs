using System;
using System.Collections.Generic;
using System.ComponentModel;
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

	private ExNumericUpDown retryCountValue;

	private ExNumericUpDown timeoutSecondsValue;

	private ExNumericUpDown batchSizeValue;

	private ComboBox cacheLimitCombo;

	private ExNumericUpDown maxRetriesValue;

	private CheckBox verboseCheck;

	private ExNumericUpDown pageSizeValue;

	private ExNumericUpDown readTimeoutValue;

	private ExNumericUpDown writeBufferValue;

	private ExNumericUpDown minWidthValue;

	private ExNumericUpDown maxEntriesValue;

	private ExNumericUpDown maxDepthValue;

	private CheckBox enabledCheck;

	private ExNumericUpDown maxItemsValue;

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
		retryCountValue = PageRows.Number("retryCountValue", 0m, 3m);
		timeoutSecondsValue = PageRows.Number("timeoutSecondsValue", 0m, 2m);
		batchSizeValue = PageRows.Number("batchSizeValue", 0m, 255m);
		cacheLimitCombo = PageRows.Combo("cacheLimitCombo", true);
		maxRetriesValue = PageRows.Number("maxRetriesValue", 0m, 255m);
		verboseCheck = PageRows.Check("verboseCheck");
		pageSizeValue = PageRows.Number("pageSizeValue", 0m, 255m);
		readTimeoutValue = PageRows.Number("readTimeoutValue", 0m, 255m);
		writeBufferValue = PageRows.Number("writeBufferValue", 0m, 255m);
		minWidthValue = PageRows.Number("minWidthValue", 0m, 255m);
		maxEntriesValue = PageRows.Number("maxEntriesValue", 0m, 255m);
		maxDepthValue = PageRows.Number("maxDepthValue", 0m, 255m);
		enabledCheck = PageRows.Check("enabledCheck");
		maxItemsValue = PageRows.Number("maxItemsValue", 1m, 15m);
		windowSizeValue = PageRows.Number("windowSizeValue", 0m, 15m);
		lockedCheck = PageRows.Check("lockedCheck");
		SuspendLayout();
		layoutTable = PageRows.Layout(this, titleLabel, 16);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2103), retryCountValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2104), timeoutSecondsValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2105), batchSizeValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x1959), cacheLimitCombo);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2106), maxRetriesValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2107), verboseCheck);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2108), pageSizeValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2109), readTimeoutValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210A), writeBufferValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210B), minWidthValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210C), maxEntriesValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210D), maxDepthValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x1944), enabledCheck);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210E), maxItemsValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x210F), windowSizeValue);
		PageRows.Add(layoutTable, Localizer.GetTextByCode(0x2110), lockedCheck);
		DoubleBuffered = true;
		Name = "DetailEditor";
		Load += new EventHandler(OnPanelLoad);
		Validated += new EventHandler(OnPanelValidated);
		ResumeLayout(false);
	}
}
