using System;
using BFDX.IO;
using BFDX.Windows.Forms;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// UI For General setting
/// </summary>
public sealed partial class ItemGridPanel : System.Windows.Forms.UserControl
{
    #region Variables

    ControlFactory field;
    SlotTable currentModel;
    #endregion

    #region Constructor

    /// <summary>
    /// Constructor(Copy value)
    /// </summary>
    /// <param name="field" type="ControlFactory">
    /// <para>
    /// Edit value manager
    /// </para>
    /// </param>
    internal ItemGridPanel(ref ControlFactory field)
    {
        this.field = field;
        this.InitializeComponent();
    }

    #endregion

    #region Public method

    /// <summary>
    /// Load UI
    /// </summary>
    private void ui_Load(object sender, EventArgs e)
    {
        this.UpdateUI();
        this.UpdateValue();
        this.field.GetData().awg(this.UpdateValue);
    }

    /// <summary>
    /// Validating UI
    /// </summary>
    private void ui_Validated(object sender, EventArgs e)
    {
        this.UpdateValueProc();
    }

    /// <summary>
    /// Update UI
    /// </summary>
    private void UpdateUI()
    {
        if (this.InvokeRequired)
        {
            MethodInvoker Updater = new MethodInvoker(this.UpdateUI);
            this.Invoke(Updater);
        }
        else if (this.IsHandleCreated)
        {
            int indexItem;

            this.SuspendLayout();

            {
                this.lblTitle.Text = Localizer.GetTextByCode(1313);
                this.c0.HeaderText = Localizer.GetTextByCode(4352);

                this.dgvWkTbl.RowCount = this.field.GetData().GetMaxShortMessages();

                indexItem = 1;
                foreach (DataGridViewRow row in this.dgvWkTbl.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        row.HeaderCell.Value = indexItem.ToString();
                        indexItem++;
                    }
                }

                this.dgvWkTbl.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Update value
    /// </summary>
    private void UpdateValue()
    {
        this.currentModel = this.field.GetData().GetShortMessages();

        if (this.InvokeRequired)
        {
            MethodInvoker Updater = new MethodInvoker(this.UpdateValue);
            this.Invoke(Updater);
        }
        else if (this.IsHandleCreated)
        {
            {
                ListEntry wktb;

                for (int row = 0; row < this.field.GetData().GetMaxShortMessages(); row++)
                {
                    wktb = this.currentModel.GetCell(row);

                    if (wktb != null)
                    {
                        this.dgvWkTbl[0, row].Value = wktb.Text;
                    }
                    else
                    {
                        this.dgvWkTbl[0, row].Value = null;
                    }
                }

            }
        }
    }

    /// <summary>
    /// Update value to class
    /// </summary>
    private void UpdateValueProc()
    {
        if (this.currentModel != null)
        {
            {
                ListEntry wktb;

                for (int row = 0; row < this.field.GetData().GetMaxShortMessages(); row++)
                {
                    wktb = this.currentModel.GetCell(row);

                    if (wktb != null)
                    {
                        if (this.dgvWkTbl[0, row].Value != null)
                        {
                            wktb.Text = (string)this.dgvWkTbl[0, row].Value;
                        }
                        else
                        {
                            wktb.Text = null;
                        }
                    }
                }

            }


            //Refresh 1 Key
            if (this.field.GetData().GetOptions().UpdatesOneTouchCallsOnMessageEdit())
            {
                this.UpdateOneTouchCalls();
            }
        }
    }

    /// <summary>
    /// Update one touch call's edit method
    /// </summary>
    private void UpdateOneTouchCalls()
    {
        CallSlot oneTouchCallConfig;

        List<ListEntry> WktbList = this.currentModel.GetNonEmptyCells();
        bool isFind = false;

        for (int i = 0; i < this.field.GetData().KeySettings.Extras.Length; i++)
        {
            oneTouchCallConfig = this.field.GetData().KeySettings.Extras[i];

            if (WktbList.Count <= 0)
            {
                oneTouchCallConfig.awo(0);
            }
            else
            {
                isFind = false;

                if (oneTouchCallConfig.awo() != ListEntry.cgt())
                {
                    foreach (ListEntry item in WktbList)
                    {
                        if (item.ID == oneTouchCallConfig.awo())
                        {
                            isFind = true;
                            break;
                        }
                    }

                    if (isFind == false)
                    {
                        oneTouchCallConfig.awo(0);

                        ChannelInfo data = this.field.GetData().GetSignalCatalog().hfq(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital, oneTouchCallConfig.hak());

                        if (data != null)
                        {
                            if (data.GetCallType() == BFDX.DP015P2.BaseClass.Datas.CallTypes.Private)
                            {
                                oneTouchCallConfig.awn(BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes.PrivateCall);
                            }
                            else if (data.GetCallType() == BFDX.DP015P2.BaseClass.Datas.CallTypes.Group)
                            {
                                oneTouchCallConfig.awn(BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes.GroupCall);
                            }
                            else
                            {
                                oneTouchCallConfig.awn(ChannelInfo.GetEmptyId());
                                oneTouchCallConfig.awn(BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes.GroupCall);
                            }
                        }
                        else
                        {
                            oneTouchCallConfig.awn(ChannelInfo.GetEmptyId());
                            oneTouchCallConfig.awn(BFDX.DP015P2.BaseClass.Datas.OneTouchCallTypes.GroupCall);
                        }
                    }
                }
            }
        }
    }
    #endregion
}
