/*
 * Watches for a USB device, shows whether it is connected, and runs a device check on a background
 * worker. Load searches once; while no device is held, each WM_DEVICECHANGE message repeats the
 * search, and once one is held every message goes to the device first. UpdateState keeps the label
 * and start button in step with validation, the worker's completion restores the button, and
 * closing the form unsubscribes and disposes the device.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.IO.USB;

/// <summary>
/// USB 장치 연결을 감시하고 장치 확인을 실행하는 폼
/// </summary>
public sealed class UsbDeviceForm : Form
{
    #region 필드
    private const int WM_DEVICECHANGE = 0x0219;

    /// <summary>
    /// Stays null until FindDevice yields a device; WndProc treats null as the cue to search again
    /// on each device-change message.
    /// </summary>
    private ProUSB device;                  // 연결된 장치
    private string connectedText;           // 연결됨 표시 문자열
    private string disconnectedText;        // 연결 안 됨 표시 문자열
    private IContainer components = null;
    private ProgressBar progressBar;
    private BackgroundWorker worker;
    private Button startButton;
    private TableLayoutPanel layoutPanel;
    private Label statusLabel;
    #endregion

    #region 생성자
    public UsbDeviceForm()
    {
        InitializeComponent();
    }
    #endregion

    #region 메서드
    private void UsbDeviceForm_Load( object sender, EventArgs e )
    {
        ApplyTexts();
        UsbSecureChannel.FindDevice( this.Handle, out device );
        UpdateState();
        if( device != null )
        {
            // Removing before adding leaves exactly one subscription, since delegates to the same
            // method and target compare equal; WndProc repeats this pair after every new search.
            device.DeviceChange -= new EventHandler( Device_DeviceChange );
            device.DeviceChange += new EventHandler( Device_DeviceChange );
        }
    }

    private void UsbDeviceForm_FormClosed( object sender, FormClosedEventArgs e )
    {
        if( device != null )
        {
            device.DeviceChange -= new EventHandler( Device_DeviceChange );
            device.Dispose();
        }
    }

    /// <summary>
    /// 화면 문자열을 설정
    /// </summary>
    private void ApplyTexts()
    {
        this.Text = Localizer.GetTextByCode( 1941 );
        startButton.Text = Localizer.GetTextByCode( 1942 );
        connectedText = Localizer.GetTextByCode( 4867 );
        disconnectedText = Localizer.GetTextByCode( 4868 );
    }

    protected override void WndProc( ref Message m )
    {
        if( device != null )
        {
            device.UsbWndProc( ref m );
        }
        else if( m.Msg == WM_DEVICECHANGE )
        {
            UsbSecureChannel.FindDevice( this.Handle, out device );
            UpdateState();
            if( device != null )
            {
                device.DeviceChange -= new EventHandler( Device_DeviceChange );
                device.DeviceChange += new EventHandler( Device_DeviceChange );
            }
        }

        base.WndProc( ref m );
    }

    private void Device_DeviceChange( object sender, EventArgs e )
    {
        UpdateState();
    }

    /// <summary>
    /// 장치 연결 상태를 화면에 표시
    /// </summary>
    private void UpdateState()
    {
        // Runs on load, after each search and on every device change event, so the start button
        // follows whatever Validation reports for the current device.
        if( ProUSB.Validation( device ) )
        {
            statusLabel.Text = connectedText;
            statusLabel.BackColor = Color.LimeGreen;
            startButton.Enabled = true;
        }
        else
        {
            statusLabel.Text = disconnectedText;
            statusLabel.BackColor = this.BackColor;
            startButton.Enabled = false;
        }
    }

    private void Worker_DoWork( object sender, DoWorkEventArgs e )
    {
        byte[] data = null;
        int retry = 0;

        // Set false first so that any early return, exhausted retries or caught exception leaves a
        // failed result.
        e.Result = false;
        try
        {
            if( ProUsbGate.CheckDevice( this, device ) && UsbSecureChannel.VerifyPaddedLink( device ) )
            {
                // Each failed receive adds one retry: the sixth failure makes retry 6 > 5 and ends
                // with a message, after five one-second pauses, so the wait is about five seconds
                // plus receive time.
                while( !device.Receive( ref data ) )
                {
                    retry++;
                    if( retry > 5 )
                    {
                        Dialogs.Show( this, Localizer.GetTextByCode( 5445 ) );
                        return;
                    }

                    System.Threading.Thread.Sleep( 1000 );
                }

                // Only a one-byte reply is judged, succeeding when it equals ByteCodes.CodeSix();
                // a reply of any other length shows the same message as running out of retries.
                if( data.Length == 1 )
                {
                    if( data[ 0 ] == ByteCodes.CodeSix() )
                    {
                        e.Result = true;
                        Dialogs.Show( this, Localizer.GetTextByCode( 5455 ) );
                    }
                    else
                    {
                        Dialogs.Show( this, Localizer.GetTextByCode( 5679 ) );
                    }
                }
                else
                {
                    Dialogs.Show( this, Localizer.GetTextByCode( 5445 ) );
                }
            }
        }
        catch
        {
            Dialogs.Show( this, Localizer.GetTextByCode( 5673 ), Localizer.GetTextByCode( 5674 ) );
        }
    }

    private void Worker_ProgressChanged( object sender, ProgressChangedEventArgs e )
    {
    }

    private void Worker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
    {
        startButton.Enabled = true;
        progressBar.Style = ProgressBarStyle.Blocks;
    }

    private void StartButton_Click( object sender, EventArgs e )
    {
        if( ProUsbGate.IsLicensed() )
        {
            // IsBusy guards against calling RunWorkerAsync while a run is active, which
            // BackgroundWorker rejects with an exception.
            if( worker != null && !worker.IsBusy )
            {
                startButton.Enabled = false;
                progressBar.Style = ProgressBarStyle.Marquee;
                worker.RunWorkerAsync();
            }
        }
        else
        {
            Dialogs.Show( this, Localizer.GetTextByCode( 5662 ) );
        }
    }

    protected override void Dispose( bool disposing )
    {
        if( disposing && components != null )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    #endregion

    #region 디자이너
    /// <summary>
    /// The four-column table puts 50% columns on both sides of the button and progress bar so the
    /// pair stays centered, with the status label spanning the middle two columns of the row above.
    /// </summary>
    private void InitializeComponent()
    {
        this.progressBar = new ProgressBar();
        this.worker = new BackgroundWorker();
        this.startButton = new Button();
        this.layoutPanel = new TableLayoutPanel();
        this.statusLabel = new Label();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // progressBar
        // 
        this.progressBar.Location = new Point( 101, 43 );
        this.progressBar.Name = ObfuscatedStrings.ResolveString( -162098746 );
        this.progressBar.Size = new Size( 346, 23 );
        this.progressBar.TabIndex = 0;
        // 
        // worker
        // 
        this.worker.WorkerReportsProgress = true;
        this.worker.DoWork += new DoWorkEventHandler( this.Worker_DoWork );
        this.worker.ProgressChanged += new ProgressChangedEventHandler( this.Worker_ProgressChanged );
        this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler( this.Worker_RunWorkerCompleted );
        // 
        // startButton
        // 
        this.startButton.Location = new Point( 20, 43 );
        this.startButton.Name = ObfuscatedStrings.ResolveString( -162098901 );
        this.startButton.Size = new Size( 75, 23 );
        this.startButton.TabIndex = 1;
        this.startButton.Text = ObfuscatedStrings.ResolveString( -162098905 );
        this.startButton.UseVisualStyleBackColor = true;
        this.startButton.Click += new EventHandler( this.StartButton_Click );
        // 
        // layoutPanel
        // 
        this.layoutPanel.ColumnCount = 4;
        this.layoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
        this.layoutPanel.ColumnStyles.Add( new ColumnStyle() );
        this.layoutPanel.ColumnStyles.Add( new ColumnStyle() );
        this.layoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
        this.layoutPanel.Controls.Add( this.startButton, 1, 2 );
        this.layoutPanel.Controls.Add( this.progressBar, 2, 2 );
        this.layoutPanel.Controls.Add( this.statusLabel, 1, 1 );
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point( 0, 0 );
        this.layoutPanel.Name = ObfuscatedStrings.ResolveString( -162131949 );
        this.layoutPanel.RowCount = 4;
        this.layoutPanel.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
        this.layoutPanel.RowStyles.Add( new RowStyle() );
        this.layoutPanel.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
        this.layoutPanel.Size = new Size( 468, 89 );
        this.layoutPanel.TabIndex = 2;
        // 
        // statusLabel
        // 
        this.statusLabel.Anchor = AnchorStyles.None;
        this.statusLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan( this.statusLabel, 2 );
        this.statusLabel.Location = new Point( 213, 24 );
        this.statusLabel.Name = ObfuscatedStrings.ResolveString( -162098892 );
        this.statusLabel.Size = new Size( 41, 12 );
        this.statusLabel.TabIndex = 2;
        this.statusLabel.Text = ObfuscatedStrings.ResolveString( -162122468 );
        // 
        // UsbDeviceForm
        // 
        this.AutoScaleDimensions = new SizeF( 6F, 12F );
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size( 468, 89 );
        this.Controls.Add( this.layoutPanel );
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ObfuscatedStrings.ResolveString( -162098937 );
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ObfuscatedStrings.ResolveString( -162098937 );
        this.FormClosed += new FormClosedEventHandler( this.UsbDeviceForm_FormClosed );
        this.Load += new EventHandler( this.UsbDeviceForm_Load );
        this.layoutPanel.ResumeLayout( false );
        this.layoutPanel.PerformLayout();
        this.ResumeLayout( false );
    }
    #endregion
}
