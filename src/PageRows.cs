using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Layout of the item pages that no file held: a silver title above a four-column table, whose two middle columns hold
/// one value a row, its label on the left; the last row takes the space that is left.
/// </summary>
internal static class PageRows
{
	internal static TableLayoutPanel Layout(UserControl page, Label title, int rows)
	{
		title.BackColor = Color.Silver;
		title.Dock = DockStyle.Top;
		title.Font = new Font(ObfuscatedStrings.ResolveString(-162131569), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
		title.Name = ObfuscatedStrings.ResolveString(-162131560);
		title.Size = new Size(423, 21);
		title.TextAlign = ContentAlignment.MiddleCenter;
		TableLayoutPanel table = new TableLayoutPanel();
		table.AutoScroll = true;
		table.ColumnCount = 4;
		table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		table.ColumnStyles.Add(new ColumnStyle());
		table.ColumnStyles.Add(new ColumnStyle());
		table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		table.Dock = DockStyle.Fill;
		table.Name = ObfuscatedStrings.ResolveString(-162131949);
		table.RowCount = rows + 2;
		table.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		for (int i = 0; i < rows; i++)
		{
			table.RowStyles.Add(new RowStyle());
		}
		table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		page.AutoScaleDimensions = new SizeF(6f, 12f);
		page.AutoScaleMode = AutoScaleMode.Font;
		page.Controls.Add(table);
		page.Controls.Add(title);
		page.Size = new Size(423, 48 + rows * 27);
		return table;
	}

	/// <summary>
	/// Puts the value control in the next row, under a label with the text; a check box stands alone.
	/// </summary>
	internal static Label Add(TableLayoutPanel table, string text, Control value)
	{
		int row = table.Controls.Count == 0 ? 1 : table.GetRow(table.Controls[table.Controls.Count - 1]) + 1;
		Label label = null;
		if (value is CheckBox)
		{
			value.Text = text;
		}
		else
		{
			label = new Label();
			label.Anchor = AnchorStyles.Right;
			label.AutoSize = true;
			label.Text = text;
			label.TabIndex = table.Controls.Count;
			table.Controls.Add(label, 1, row);
		}
		value.TabIndex = table.Controls.Count;
		table.Controls.Add(value, 2, row);
		return label;
	}

	internal static ExNumericUpDown Number(string name, decimal minimum, decimal maximum)
	{
		ExNumericUpDown value = new ExNumericUpDown();
		value.Arithmetic = false;
		value.Maximum = maximum;
		value.Minimum = minimum;
		value.Name = name;
		value.Size = new Size(125, 21);
		return value;
	}

	internal static CheckBox Check(string name)
	{
		CheckBox check = new CheckBox();
		check.AutoSize = true;
		check.Name = name;
		check.UseVisualStyleBackColor = true;
		return check;
	}

	/// <summary>
	/// A drop-down list; one of options shows each OptionItem's text and answers its value.
	/// </summary>
	internal static ComboBox Combo(string name, bool options)
	{
		ComboBox combo = new ComboBox();
		combo.DropDownStyle = ComboBoxStyle.DropDownList;
		combo.FormattingEnabled = true;
		if (options)
		{
			combo.DisplayMember = ObfuscatedStrings.ResolveString(-162131953);
			combo.ValueMember = ObfuscatedStrings.ResolveString(-162131944);
		}
		combo.Name = name;
		combo.Size = new Size(164, 20);
		return combo;
	}
}
