/*
 * A user control that shows one grid row per list position of a Slot; grid row i always stands for
 * channel i + 1. Load sets the headers, menu texts and row count. The Page setter stores the slot
 * and redraws by walking those existing rows, so a redraw before Load finds nothing to fill. Mouse
 * down, mouse move, drag over and drag drop together move one item onto another row's position
 * through SwapParameter. The context menu and double-click create, inspect or reset the item under
 * the cursor. Changes are reported through three private events that outside code joins with the
 * Add and Remove methods.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// The record grid control class.
/// </summary>
public sealed partial class RecordGridControl : UserControl
{
  /// <summary>
  /// The slot whose items are shown. Handlers other than RearrangeParameters read it without a null
  /// check, so Page is expected to be set before the grid is used.
  /// </summary>
  private Slot app;
  /// <summary>
  /// Source of Kernel settings: the row count, whether dropping is allowed, read-only mode, the
  /// default page and type IDs, and the print-type check.
  /// </summary>
  private ControlFactory form;
  /// <summary>
  /// The visible rectangle of the row that was pressed. Rectangle.Empty means the press was not on
  /// a row, which blocks any drag.
  /// </summary>
  private Rectangle dragBoxFromMouseDown;
  /// <summary>
  /// Grid row of the last mouse down, with -1 for no row; the drop reads this value instead of the
  /// dragged data.
  /// </summary>
  private int rowIndexFromMouseDown;

  #region Events
  /// <summary>
  /// These events are private, so subscribers can attach and detach only through the method pairs
  /// below.
  /// </summary>
  private event EventHandler<ItemEventArgs> RecordUpdated;
  private event EventHandler<ItemEventArgs> RecordInserted;
  private event EventHandler<ItemEventArgs> OrderChanged;

  public void AddRecordUpdatedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.RecordUpdated += handler;
  }

  public void RemoveRecordUpdatedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.RecordUpdated -= handler;
  }

  public void AddRecordInsertedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.RecordInserted += handler;
  }

  public void RemoveRecordInsertedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.RecordInserted -= handler;
  }

  public void AddOrderChangedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.OrderChanged += handler;
  }

  public void RemoveOrderChangedHandler(EventHandler<ItemEventArgs> handler)
  {
    this.OrderChanged -= handler;
  }
  #endregion

  #region Constructors
  /// <summary>
  /// Initializes a new instance of the <see cref="RecordGridControl"/> class.
  /// </summary>
  internal RecordGridControl(ref ControlFactory form)
  {
    // This must run first, because every handler and the Page setter use the designer-created
    // grid, menu and columns.
    this.InitializeComponent();
    this.form = form;
  }
  #endregion

  #region Properties
  internal Slot Page
  {
    get
    {
      return this.app;
    }
    set
    {
      this.app = value;

      // The slot is redrawn at once. Before the handle exists, UpdatePage returns without drawing
      // and nothing retries it.
      this.UpdatePage();
    }
  }

  // The project window's names of Page: the zone shown, and showing a zone.
  internal Slot dqi()
  {
    // Returns the same slot as the Page getter.
    return this.Page;
  }

  internal void OnOrderChanged(Slot slot)
  {
    // This goes through the Page setter, so assigning a slot here also redraws the grid.
    this.Page = slot;
  }
  #endregion

  #region EventHandlers
  private void ucPageOption_Load(object sender, EventArgs e)
  {
    // The rows are created here, and only on this event; any UpdatePage call before Load has no
    // rows to fill.
    this.UpdateLanguage();
  }

  private void ucPageOption_Validated(object sender, EventArgs e)
  {
    // When focus leaves the control, grid order is written back into the items' positions.
    this.RearrangeParameters();
  }

  private void dgvOptions_MouseDown(object sender, MouseEventArgs e)
  {
    // HitTest gives -1 over headers and over empty space below the last row.
    this.rowIndexFromMouseDown = this.dgvOptions.HitTest(e.X, e.Y).RowIndex;

    if (this.rowIndexFromMouseDown != -1)
    {
      // Passing true clips the rectangle to the visible part of the row. A drag starts only once
      // the cursor leaves this box.
      this.dragBoxFromMouseDown = this.dgvOptions.GetRowDisplayRectangle(this.rowIndexFromMouseDown, true);
    }
    else
    {
      // Set it to empty.
      this.dragBoxFromMouseDown = Rectangle.Empty;
    }
  }

  /// <summary>
  /// A drag begins only while the left button is held, after a press on a row, and once the cursor
  /// has left that row's rectangle. The row object is passed as drag data, but the drop uses
  /// rowIndexFromMouseDown.
  /// </summary>
  private void dgvOptions_MouseMove(object sender, MouseEventArgs e)
  {
    // Get the current state of the mouse button argument.
    MouseEventArgs mouseEvent = (MouseEventArgs)e;

    // Is the left mouse button down?
    if ((mouseEvent.Button & MouseButtons.Left) == MouseButtons.Left)
    {
      // Check if a row was hit on mouse down.
      if (this.dragBoxFromMouseDown != Rectangle.Empty)
      {
        // Check if the mouse cursor is still in the drag box.
        if (!this.dragBoxFromMouseDown.Contains(e.X, e.Y))
        {
          // Drag and Drop.
          this.dgvOptions.DoDragDrop(this.dgvOptions.Rows[this.rowIndexFromMouseDown], DragDropEffects.Move | DragDropEffects.Scroll);
        }
      }
    }
  }

  private void dgvOptions_DragOver(object sender, DragEventArgs e)
  {
    // Drag event coordinates are in screen space, so they are converted before being compared with
    // the grid's bounds.
    Point clientPoint = this.dgvOptions.PointToClient(new Point(e.X, e.Y));

    // Whether scrolling up or down.
    if (clientPoint.Y < (this.dgvOptions.RowTemplate.Height) * 1.5M)
    {
      // The upper scroll zone is 1.5 row heights tall: with 23-pixel rows, y = 30 scrolls and y =
      // 40 does not. Scrolling stops once row 0 is the first row shown.
      if (this.dgvOptions.FirstDisplayedScrollingRowIndex > 0)
      {
        // Scroll Up.
        e.Effect = DragDropEffects.Scroll;
        this.dgvOptions.FirstDisplayedScrollingRowIndex--;
        // Each DragOver event scrolls by one row. The 100 ms pause on the UI thread spaces out the
        // repeated events so scrolling stays slow enough to follow.
        Thread.Sleep(100);
      }
      else
      {
        // Do not scroll and not necessary to do so.
        e.Effect = DragDropEffects.Move;
      }
    }
    else if (clientPoint.Y > this.dgvOptions.DisplayRectangle.Bottom - (this.dgvOptions.RowTemplate.Height) * 0.5M)
    {
      // The lower zone starts half a row height above the display bottom. Scrolling stops once the
      // last row is the first one shown.
      if (this.dgvOptions.FirstDisplayedScrollingRowIndex < this.dgvOptions.RowCount - 1)
      {
        // Scroll Down.
        e.Effect = DragDropEffects.Scroll;
        this.dgvOptions.FirstDisplayedScrollingRowIndex++;
        Thread.Sleep(100);
      }
      else
      {
        // Do not scroll and not necessary to do so.
        e.Effect = DragDropEffects.Move;
      }
    }
    else
    {
      // Do not scroll and not necessary to do so.
      e.Effect = DragDropEffects.Move;
    }
  }

  private void dgvOptions_DragDrop(object sender, DragEventArgs e)
  {
    Point clientPoint = this.dgvOptions.PointToClient(new Point(e.X, e.Y));

    // A drop outside any row gets the None effect and changes nothing.
    int rowIndex = this.dgvOptions.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

    if (rowIndex < 0)
    {
      // Invalid row index.
      e.Effect = DragDropEffects.None;
      return;
    }

    // Only a Move drop swaps; a drop while DragOver last chose Scroll is ignored. Grid rows become
    // 1-based positions, so dragging row 2 onto row 5 swaps channels 3 and 6.
    if (e.Effect == DragDropEffects.Move)
    {
      // Move the row.
      this.SwapParameter(this.rowIndexFromMouseDown + 1, rowIndex + 1);
      // This clears the start row, so the next drop needs a fresh mouse down first.
      this.rowIndexFromMouseDown = -1;
    }
  }

  /// <summary>
  /// Process the context menu strip opening operation if required.
  /// </summary>
  /// <param name="sender">object.</param>
  /// <param name="e"><see cref="System.ComponentModel.CancelEventArgs"/>.</param>
  private void ctxmenuOptions_Opening(object sender, CancelEventArgs e)
  {
    // Check out cursor position.
    Point p = this.dgvOptions.PointToClient(Cursor.Position);

    // Select the row we are on.
    int currentMouseOverRow = this.dgvOptions.HitTest(p.X, p.Y).RowIndex;

    // A right-click away from any row cancels the menu.
    if (currentMouseOverRow != -1)
    {
      if (this.dgvOptions.CurrentRow.Index != currentMouseOverRow)
      {
        // The current cell is moved to the row under the cursor, because every menu handler acts
        // on CurrentCell.
        this.dgvOptions.CurrentCell = this.dgvOptions[0, currentMouseOverRow];
      }

      // When IsUnused returns false for this position, the menu offers the item that raises
      // RecordUpdated for the existing channel, plus reset when the print-type check passes.
      // Otherwise it offers only the item whose handler creates a new entry.
      if (!this.app.GetItems().IsUnused(this.dgvOptions.CurrentCell.RowIndex + 1))
      {
        this.ctxtmenuItemAdd.Enabled = true;
        this.ctxtmenuItemAdd.Visible = true;

        this.ctxtmenuItemRemove.Enabled = false;
        this.ctxtmenuItemRemove.Visible = false;

        if (this.form.Kernel.PrintType.YouAre(this.app))
        {
          this.ctxtmenuItemReset.Enabled = true;
          this.ctxtmenuItemReset.Visible = true;
        }
        else
        {
          this.ctxtmenuItemReset.Enabled = false;
          this.ctxtmenuItemReset.Visible = false;
        }
      }
      else
      {
        this.ctxtmenuItemAdd.Enabled = false;
        this.ctxtmenuItemAdd.Visible = false;

        this.ctxtmenuItemRemove.Enabled = true;
        this.ctxtmenuItemRemove.Visible = true;

        this.ctxtmenuItemReset.Enabled = false;
        this.ctxtmenuItemReset.Visible = false;
      }
    }
    else
    {
      e.Cancel = true;
    }
  }

  private void ctxmenuItemAddParameter_Click(object sender, EventArgs e)
  {
    // An empty position does nothing here.
    SignalItem parameter = this.app.GetItems().GetChannel(this.dgvOptions.CurrentCell.RowIndex + 1);

    if (parameter != null)
    {
      this.OnRecordUpdated(this, new ItemEventArgs(parameter));
    }
  }

  private void ctxmenuItemRemoveParameter_Click(object sender, EventArgs e)
  {
    int dgvCurSelRow = this.dgvOptions.CurrentCell.RowIndex;

    // A new item is created only when the row has none; for an occupied row this handler does
    // nothing.
    SignalItem p = this.app.GetItems().GetChannel(dgvCurSelRow + 1);

    if (p == null)
    {
      p = this.app.GetItems().NewParameter();

      // ArrangeIndex takes the 0-based row, while position and Name take the 1-based value. For
      // row 4, ArrangeIndex is 4, the position is 5, and the name is 5 formatted with the parent's
      // name format.
      p.ArrangeIndex = dgvCurSelRow;
      {
        p.RealPositionInListIndex = dgvCurSelRow + 1;
        p.Name = (dgvCurSelRow + 1).ToString(this.app.GetParent().GetNameFormat());
      }

      // New items take the first page and the first parameter type, so both lists must be
      // non-empty.
      p.PageID = this.form.Kernel.PageOptions.GetPages()[0].ID;
      p.TypeID = this.form.Kernel.ParameterTypes.GetTypes()[0].ID;

      // Only a successful Add raises OrderChanged and redraws.
      if (this.app.GetItems().Add(p))
      {
        this.OnOrderChanged(this);
        this.UpdatePage();
      }
    }
  }

  private void ctxmenuItemResetParameter_Click(object sender, EventArgs e)
  {
    // The check is repeated here even though the menu already hides reset when it fails.
    if (this.form.Kernel.PrintType.YouAre(this.app))
    {
      SignalItem p = this.app.GetItems().GetChannel(this.dgvOptions.CurrentCell.RowIndex + 1);

      if (p != null)
      {
        // The item is reset in place, then listeners are told and the grid is redrawn.
        p.defaultSubstrate();

        this.OnOrderChanged(this);
        this.UpdatePage();
      }
    }
    else
    {
      // When the check fails, a localized message is shown and nothing changes.
      MessageBox.Show(this, Localizer.GetTextByCode(5672));

      return;
    }
  }

  private void dgvOptions_DoubleClick(object sender, MouseEventArgs e)
  {
    int dgvCurSelRow = this.dgvOptions.HitTest(e.X, e.Y).RowIndex;

    // A double-click on an occupied row opens that item through RecordUpdated. On an empty row, an
    // item is created as in the menu handler.
    if (dgvCurSelRow != -1)
    {
      SignalItem p = this.app.GetItems().GetChannel(dgvCurSelRow + 1);

      if (p != null)
      {
        this.OnRecordUpdated(this, new ItemEventArgs(p));
      }
      else
      {
        p = this.app.GetItems().NewParameter();

        p.ArrangeIndex = dgvCurSelRow;
        {
          p.RealPositionInListIndex = dgvCurSelRow + 1;
          p.Name = (dgvCurSelRow + 1).ToString(this.app.GetParent().GetNameFormat());
        }

        p.PageID = this.form.Kernel.PageOptions.GetPages()[0].ID;
        p.TypeID = this.form.Kernel.ParameterTypes.GetTypes()[0].ID;

        this.app.GetItems().Add(p);

        if (this.app.GetItems().Add(p))
        {
          // Unlike the menu path, there is no redraw here; subscribers receive the new item
          // through RecordUpdated.
          this.OnOrderChanged(this);
          this.OnRecordUpdated(this, new ItemEventArgs(p));
        }
      }
    }
  }
  #endregion

  #region Members
  /// <summary>
  /// Fires the record updated event.
  /// </summary>
  /// <param name="sender">object.</param>
  /// <param name="e"><see cref="ItemEventArgs"/>.</param>
  protected void OnRecordUpdated(object sender, ItemEventArgs e)
  {
    // The event is null when nothing is subscribed, so this check keeps the call from failing.
    if (this.RecordUpdated != null)
    {
      this.RecordUpdated(sender, e);
    }
  }

  /// <summary>
  /// Fires the record inserted event.
  /// </summary>
  /// <param name="sender">object.</param>
  /// <param name="e"><see cref="ItemEventArgs"/>.</param>
  protected void OnRecordInserted(object sender, ItemEventArgs e)
  {
    if (this.RecordInserted != null)
    {
      this.RecordInserted(sender, e);
    }
  }

  /// <summary>
  /// Fires the order changed event.
  /// </summary>
  /// <param name="sender">object.</param>
  protected void OnOrderChanged(object sender)
  {
    if (this.OrderChanged != null)
    {
      // OrderChanged passes null event arguments, so handlers must not read e.
      this.OrderChanged(sender, null);
    }
  }

  private void UpdatePage()
  {
    // Check if you are on the right thread to change
    // your GUI; otherwise, reenter this method
    // using the correct thread, and exit.
    if (this.InvokeRequired)
    {
      System.Windows.Forms.MethodInvoker methodInvo = delegate { this.UpdatePage(); };
      // Invoke blocks the calling thread until the UI thread has finished the redraw.
      this.Invoke(methodInvo);
      return;
    }
    else
    {
      if (this.IsHandleCreated)
      {
        this.lblPage.Text = this.app.GetLabel();

        // Each row i shows channel i + 1. Occupied rows turn white and show ArrangeIndex raw,
        // ArrangeIndex formatted, and the formatted position. Empty rows take the control's back
        // color and have their cells cleared.
        for (int i = 0; i < this.dgvOptions.RowCount; ++i)
        {
          SignalItem p = this.app.GetItems().GetChannel(i + 1);

          if (p != null)
          {
            this.dgvOptions.Rows[i].DefaultCellStyle.BackColor = Color.White;

            this.dgvOptions.Rows[i].Cells[this.colIndex.Name].Value = p.ArrangeIndex;
            this.dgvOptions.Rows[i].Cells[this.colName.Name].Value = p.ArrangeIndex.ToString(ObfuscatedStrings.ResolveString(-162127948));
            this.dgvOptions.Rows[i].Cells[this.colDescription.Name].Value = p.RealPositionInListIndex.ToString(ObfuscatedStrings.ResolveString(-162127948));
          }
          else
          {
            this.dgvOptions.Rows[i].DefaultCellStyle.BackColor = this.BackColor;

            this.dgvOptions.Rows[i].Cells[this.colIndex.Name].Value = null;
            this.dgvOptions.Rows[i].Cells[this.colName.Name].Value = null;
            this.dgvOptions.Rows[i].Cells[this.colDescription.Name].Value = null;
          }
        }

        for (int i = 0; i < this.dgvOptions.RowCount; ++i)
        {
          // Indexing Row header cells.
          this.dgvOptions.Rows[i].HeaderCell.Value = (i + 1).ToString();
        }

        this.dgvOptions.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
      }
    }
  }

  private void UpdateLanguage()
  {
    // Check if you are on the right thread to change
    // your GUI; otherwise, reenter this method
    // using the correct thread, and exit.
    if (this.InvokeRequired)
    {
      System.Windows.Forms.MethodInvoker methodInvo = delegate { this.UpdateLanguage(); };
      this.Invoke(methodInvo);
      return;
    }
    else
    {
      if (this.IsHandleCreated)
      {
        this.SuspendLayout();

        this.colIndex.HeaderText = Localizer.GetTextByCode(3329);
        this.colName.HeaderText = Localizer.GetTextByCode(3330);
        this.colDescription.HeaderText = Localizer.GetTextByCode(3331);

        this.ctxtmenuItemAdd.Text = Localizer.GetTextByCode(3332);
        this.ctxtmenuItemRemove.Text = Localizer.GetTextByCode(3333);
        this.ctxtmenuItemReset.Text = Localizer.GetTextByCode(3334);

        this.dgvOptions.Rows.Clear();
        // Clearing and recreating the rows drops any shown values until the next UpdatePage.
        // Dropping is allowed only when the editor's Pro flag is set.
        this.dgvOptions.RowCount = this.form.Kernel.ParameterListCount;
        this.dgvOptions.AllowDrop = this.form.Kernel.DpEditor.Pro;

        this.ResumeLayout(false);
        this.PerformLayout();
      }
    }
  }

  private void RearrangeParameters()
  {
    if (this.app != null)
    {
      foreach (DataGridViewRow row in this.dgvOptions.Rows)
      {
        // Only rows whose index cell holds a string are matched by name; each match gets its row
        // index + 1 as its position.
        if (row.Cells[this.colIndex.Name].Value is string)
        {
          SignalItem p = this.app.GetItems().GetParameterByName(row.Cells[this.colIndex.Name].Value.ToString());

          if (p != null)
          {
            p.RealPositionInListIndex = row.Index + 1;
          }
        }
      }
    }
  }

  private void SwapParameter(int parameterIndexFrom, int parameterIndexTo)
  {
    // Swapping a position with itself does nothing.
    if (parameterIndexFrom != parameterIndexTo)
    {
      SignalItem beSwapped = this.app.GetItems().GetChannel(parameterIndexFrom);

      if (beSwapped != null)
      {
        SignalItem beSwappedTo = this.app.GetItems().GetChannel(parameterIndexTo);

        // When the target position is empty, only the source moves: dragging channel 3 onto empty
        // 6 sets its position to 6.
        if (beSwappedTo != null)
        {
          // Position is always updated. ArrangeIndex, Name and RecordInserted follow only when the
          // editor is not read-only.
          beSwappedTo.RealPositionInListIndex = parameterIndexFrom;

          if (!this.form.Kernel.DpEditor.ReadOnly)
          {
            beSwappedTo.ArrangeIndex = parameterIndexFrom;
            beSwappedTo.Name = parameterIndexFrom.ToString(beSwappedTo.GetLanguage().GetNameFormat());
            this.OnRecordInserted(this, new ItemEventArgs(beSwappedTo));
          }
        }

        beSwapped.RealPositionInListIndex = parameterIndexTo;

        if (!this.form.Kernel.DpEditor.ReadOnly)
        {
          beSwapped.ArrangeIndex = parameterIndexTo;
          beSwapped.Name = parameterIndexTo.ToString(beSwapped.GetLanguage().GetNameFormat());
          this.OnRecordInserted(this, new ItemEventArgs(beSwapped));
        }

        // The grid is redrawn once, after both items have been updated.
        this.UpdatePage();
      }
    }
  }
  #endregion
}
