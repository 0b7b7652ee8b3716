/*
 * Provides a modal editor form for a rectangle text drawing object, with a live preview of its
 * text, font, colours, alignment, rotation, background image and link. The constructor fills the
 * font-name, size and angle lists before any object is attached. Assigning DrawSource casts it to
 * DrawRectangleText and copies its values into the controls, then centres a preview rectangle
 * inside gbView. Each toolbar, text box and checkbox handler writes its change straight into that
 * object and calls FontStyleView, which clears gbView and calls Draw. Font-related controls go
 * through ChangeTextFontStyle, which rebuilds the whole Font from the current control state. The
 * Save and Cancel buttons only set DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using TicketSeatControl.Core;
using TicketSeatControl.Properties;

#pragma warning disable 108,114

namespace TicketSeatControl.Objects.Editors
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public class FrmTextEditor : Form, IDrawObjectEditor
	{
		private DrawObject _DrawSource;
		private Document _document;
		/// <summary>
		/// Cast view of DrawSource; most handlers re-cast it before use, but a few rely on the
		/// value cached here by an earlier call.
		/// </summary>
		private DrawRectangleText textObject;
		private ToolStrip toolStrip1;
		private ToolStripComboBox toolStripComboBoxFontName;
		private ToolStripComboBox toolStripComboBoxFontSize;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButtonFontBold;
		private ToolStripButton toolStripButtonFontItalic;
		private ToolStripButton toolStripButtonFontUnderlined;
		private ToolStripButton toolStripButtonFontStrikeOut;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton toolStripButtonFontColor;
		private ToolStripButton toolStripButtonBackColor;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButtonAlignmentLeft;
		private ToolStripButton toolStripButtonAlignmentCenter;
		private ToolStripButton toolStripButtonAlignmentRight;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButtonLineAlignmentTop;
		private ToolStripButton toolStripButtonLineAlignmentCenter;
		private ToolStripButton toolStripButtonLineAlignmentBottom;
		private ToolStripComboBox toolStripComboBoxFontDirection;
		private GroupBox gbView;
		private GroupBox gbText;
		private RichTextBox tbText;
		private Button BtnSave;
		private Button btnClose;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton toolStripButtonBackGroundImage;
		private ToolStripButton toolStripButtonBackGroundImageClear;
		private ColorDialog colorDialog1;
		private OpenFileDialog openFileDialog1;
		private CheckBox checkBoxIsGridView;
		private TextBox txtLinkUrl;
		private Label label1;
		/// <summary>
		/// Stays false while controls are being filled from the object, so that ChangeTextFontStyle
		/// ignores the change events those assignments raise.
		/// </summary>
		private bool isInitControl = false;
		/// <summary>
		/// Preview area in gbView coordinates; while it keeps its default zero size, Draw paints
		/// nothing.
		/// </summary>
		private Rectangle _ViewRectangle = new Rectangle();
		private System.ComponentModel.IContainer components = null;

		public FrmTextEditor()
		{
			InitializeComponent();
			InitEdit();
		}

		/// <summary>
		/// Runs from the constructor before any DrawSource exists, so the change events it raises
		/// reach ChangeTextFontStyle while isInitControl is still false and are ignored there.
		/// </summary>
		private void InitEdit()
		{
			var collection = new InstalledFontCollection();
			FontFamily[] familyArray = collection.Families;
			foreach (FontFamily family in familyArray)
			{
				toolStripComboBoxFontName.Items.Add(family.Name);
			}

			toolStripComboBoxFontName.SelectedItem = "宋体";


			// Offers sizes 6 to 32 inclusive, 27 entries; the combo is editable, so any typed
			// positive integer is accepted as well.
			for (int fontSize = 6; fontSize <= 32; fontSize++)
			{
				toolStripComboBoxFontSize.Items.Add(fontSize);
			}

			toolStripComboBoxFontSize.SelectedItem = 12;

			// The four quarter-turn angles are only suggestions; any typed digits are parsed as
			// the rotation angle.
			toolStripComboBoxFontDirection.Items.Add(0);
			toolStripComboBoxFontDirection.Items.Add(90);
			toolStripComboBoxFontDirection.Items.Add(180);
			toolStripComboBoxFontDirection.Items.Add(270);
			toolStripComboBoxFontDirection.SelectedItem = 0;
		}

		/// <summary>
		/// Copies the attached object into the controls, then computes the centred preview
		/// rectangle; isInitControl brackets the work so font change events do not rebuild the font
		/// midway.
		/// </summary>
		private void InitializeTextEditor()
		{
			isInitControl = false;
			textObject = (DrawRectangleText)DrawSource;
			toolStripComboBoxFontName.SelectedItem = textObject.TextFont.Name;
			// A fractional size such as 10.5 shows as "10.5"; int.TryParse then fails, so
			// ChangeTextFontStyle leaves the font unchanged until an integer size is entered.
			toolStripComboBoxFontSize.Text = textObject.TextFont.Size.ToString();
			toolStripComboBoxFontDirection.SelectedItem = textObject.TextRotationAngle;

			// Style buttons are only switched on here, starting from their designer default of
			// unchecked.
			if (textObject.TextFont.Bold)
			{
				toolStripButtonFontBold.CheckState = CheckState.Checked;
			}

			if (textObject.TextFont.Italic)
			{
				toolStripButtonFontItalic.CheckState = CheckState.Checked;
			}

			if (textObject.TextFont.Underline)
			{
				toolStripButtonFontUnderlined.CheckState = CheckState.Checked;
			}

			if (textObject.TextFont.Strikeout)
			{
				toolStripButtonFontStrikeOut.CheckState = CheckState.Checked;
			}

			switch (textObject.Alignment)
			{
				case StringAlignment.Near:
					toolStripButtonAlignmentLeft.CheckState = CheckState.Checked;
					toolStripButtonAlignmentCenter.CheckState = CheckState.Unchecked;
					toolStripButtonAlignmentRight.CheckState = CheckState.Unchecked;
					break;
				case StringAlignment.Center:
					toolStripButtonAlignmentLeft.CheckState = CheckState.Unchecked;
					toolStripButtonAlignmentCenter.CheckState = CheckState.Checked;
					toolStripButtonAlignmentRight.CheckState = CheckState.Unchecked;
					break;
				case StringAlignment.Far:
					toolStripButtonAlignmentLeft.CheckState = CheckState.Unchecked;
					toolStripButtonAlignmentCenter.CheckState = CheckState.Unchecked;
					toolStripButtonAlignmentRight.CheckState = CheckState.Checked;
					break;
			}


			switch (textObject.LineAlignment)
			{
				case StringAlignment.Near:
					toolStripButtonLineAlignmentTop.CheckState = CheckState.Checked;
					toolStripButtonLineAlignmentCenter.CheckState = CheckState.Unchecked;
					toolStripButtonLineAlignmentBottom.CheckState = CheckState.Unchecked;
					break;
				case StringAlignment.Center:
					toolStripButtonLineAlignmentTop.CheckState = CheckState.Unchecked;
					toolStripButtonLineAlignmentCenter.CheckState = CheckState.Checked;
					toolStripButtonLineAlignmentBottom.CheckState = CheckState.Unchecked;
					break;
				case StringAlignment.Far:
					toolStripButtonLineAlignmentTop.CheckState = CheckState.Unchecked;
					toolStripButtonLineAlignmentCenter.CheckState = CheckState.Unchecked;
					toolStripButtonLineAlignmentBottom.CheckState = CheckState.Checked;
					break;
			}

			if (textObject.BackGroundImage != null)
			{
				toolStripButtonBackGroundImage.CheckState = CheckState.Checked;
			}

			// Reserves 10 pixels at the top of gbView for its caption and checkbox.
			int viewSpace = 10;
			int width = textObject.Rectangle.Width;
			int height = textObject.Rectangle.Height;
			if (width == 0)
			{
				width = gbView.Width;
			}

			if (height == 0)
			{
				height = gbView.Height - viewSpace;
			}

			// Centres the object's size in gbView, e.g. 300x50 in the 747x191 box gives
			// x=(747-300)/2=223 and y=(191-50)/2+10=80; a zero height becomes 181, giving
			// y=(191-181)/2+10=15.
			int width1 = (gbView.Width - width) / 2;
			int height1 = (gbView.Height - height) / 2 + viewSpace;

			_ViewRectangle = new Rectangle(width1, height1, width, height);
			tbText.Text = textObject.Text;
			txtLinkUrl.Text = textObject.LinkUrl;
			checkBoxIsGridView.Checked = textObject.IsGridView;
			isInitControl = true;
		}

		/// <summary>
		/// Refresh repaints gbView synchronously and erases the old preview before drawing on a new
		/// Graphics; in the reverse order, the repaint would wipe the new drawing.
		/// </summary>
		private void FontStyleView()
		{
			gbView.Refresh();
			Draw(gbView.CreateGraphics());
		}

		/// <summary>
		/// Renders the attached object into _ViewRectangle, either in grid mode, where the font is
		/// sized from the cell grid, or at the object's own font and colours.
		/// </summary>
		public void Draw(Graphics g)
		{
			// Guards the calls made before DrawSource is assigned, while the rectangle is still
			// empty.
			if (_ViewRectangle.Width == 0 || _ViewRectangle.Height == 0)
			{
				return;
			}


			textObject = (DrawRectangleText)DrawSource;
			var format = new StringFormat(StringFormatFlags.FitBlackBox);
			format.Alignment = textObject.Alignment;
			format.LineAlignment = textObject.LineAlignment;

			// Grid mode ignores TextFont.Size and BackColor and stretches any background image to
			// fill the whole preview rectangle.
			if (textObject.IsGridView)
			{
				if (textObject.BackGroundImage != null)
				{
					g.InterpolationMode = InterpolationMode.High;
					g.SmoothingMode = SmoothingMode.HighQuality;
					g.CompositingQuality = CompositingQuality.HighQuality;
					g.SmoothingMode = SmoothingMode.AntiAlias;
					g.DrawImage(textObject.BackGroundImage, _ViewRectangle, new Rectangle(0,0,textObject.BackGroundImage.Width,textObject.BackGroundImage.Height), GraphicsUnit.Pixel);
				}

				// Font size is half the total grid height, e.g. CellSize.Height 20 with 3 rows
				// gives 20*3/2 = 30.
				var fSize = (float)(Convert.ToSingle(textObject.CellSize.Height * textObject.Rows) / 2);
				var font = new Font(textObject.TextFont.Name, fSize, textObject.TextFont.Style);
				var x = _ViewRectangle.X;
				var y = _ViewRectangle.Y;
				if (textObject.TextRotationAngle == 0)
				{
					// Wrapping width comes from the object's own Rectangle, not from the preview
					// rectangle.
					SizeF size = g.MeasureString(textObject.Text, font, textObject.Rectangle.Width, format);
					// Offsets the text by half the gap between one cell's height and the font's
					// line height, e.g. (40-30)/2 = 5 pixels down.
					var line = (textObject.CellSize.Height - Convert.ToInt32(font.GetHeight(g))) / 2;
					var rectTest = new RectangleF(new PointF(x, y + line), size);
					g.DrawString(textObject.Text, font, new SolidBrush(textObject.FontColor), rectTest, format);
				}
				else
				{
					var rotateText = new DrawRotateText();
					rotateText.Graphics = g;
					// Rotated grid text is anchored at the preview's top-left point, not laid out
					// in the rectangle.
					rotateText.DrawString(textObject.Text, font, new SolidBrush(textObject.FontColor), new PointF(x, y), format, textObject.TextRotationAngle);
				}
			}
			else
			{
				// A Transparent back colour leaves the group box background visible.
				if (textObject.BackColor != Color.Transparent)
				{
					g.FillRectangle(new SolidBrush(textObject.BackColor), _ViewRectangle);
				}

				if (textObject.BackGroundImage != null)
				{
					// Outside grid mode the image is drawn at its own size from the preview's
					// corner, not stretched.
					g.DrawImage(textObject.BackGroundImage, _ViewRectangle.Location);
				}

				if (textObject.TextRotationAngle == 0)
				{
					g.DrawString(textObject.Text, textObject.TextFont, new SolidBrush(textObject.FontColor), _ViewRectangle, format);
				}
				else
				{
					var rotateText = new DrawRotateText();
					rotateText.Graphics = g;
					rotateText.DrawString(textObject.Text, textObject.TextFont, new SolidBrush(textObject.FontColor), _ViewRectangle, format, textObject.TextRotationAngle);
				}
			}
		}


		/// <summary>
		/// Rebuilds TextFont from the name combo, the size combo and the four style buttons, then
		/// redraws.
		/// </summary>
		private void ChangeTextFontStyle()
		{
			if (!isInitControl) return;
			textObject = (DrawRectangleText)DrawSource;
			FontStyle style = FontStyle.Regular;
			if (toolStripButtonFontBold.CheckState == CheckState.Checked) style |= FontStyle.Bold;
			if (toolStripButtonFontItalic.CheckState == CheckState.Checked) style |= FontStyle.Italic;
			if (toolStripButtonFontUnderlined.CheckState == CheckState.Checked) style |= FontStyle.Underline;
			if (toolStripButtonFontStrikeOut.CheckState == CheckState.Checked) style |= FontStyle.Strikeout;

			// A non-empty link always adds underline and sets the text colour to blue, whatever
			// the buttons show; clearing the link later drops the forced underline on the next
			// rebuild but keeps the colour.
			if (textObject.LinkUrl.Trim().Length>0)
			{
				style |= FontStyle.Underline;
				textObject.FontColor = Color.Blue;
			}

			int fontSize;
			// Empty, non-numeric or zero sizes leave the current font in place and skip the
			// redraw.
			if (!int.TryParse(toolStripComboBoxFontSize.Text, out fontSize) || fontSize <= 0) return;
			var f = new Font(toolStripComboBoxFontName.Text, (float) fontSize, style);
			textObject.TextFont = f;
			FontStyleView();
		}

		private void toolStripComboBoxFontName_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeTextFontStyle();
		}


		private void toolStripComboBoxFontSize_TextChanged(object sender, EventArgs e)
		{
			ChangeTextFontStyle();
		}

		/// <summary>
		/// Writes the typed or chosen angle straight into the object without checking
		/// isInitControl, so DrawSource must already be set.
		/// </summary>
		private void toolStripComboBoxFontDirection_TextChanged(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			int angle;
			if (!int.TryParse(toolStripComboBoxFontDirection.Text, out angle)) return;
			textObject.TextRotationAngle = angle;
			FontStyleView();
		}

		private void toolStripButtonFontBold_CheckStateChanged(object sender, EventArgs e)
		{
		}

		private void toolStripButtonFontItalic_CheckStateChanged(object sender, EventArgs e)
		{
			ChangeTextFontStyle();
		}

		private void toolStripButtonFontUnderlined_CheckStateChanged(object sender, EventArgs e)
		{
			ChangeTextFontStyle();
		}

		private void toolStripButtonFontStrikeOut_CheckStateChanged(object sender, EventArgs e)
		{
			ChangeTextFontStyle();
		}

		private void toolStripButtonFontColor_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			colorDialog1.Color = textObject.FontColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				textObject.FontColor = colorDialog1.Color;
				FontStyleView();
			}
		}

		private void toolStripButtonBackColor_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			colorDialog1.Color = textObject.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				textObject.BackColor = colorDialog1.Color;
				FontStyleView();
			}
		}


		/// <summary>
		/// The buttons do not toggle themselves, so each Click flips Checked by hand before
		/// rebuilding the font.
		/// </summary>
		private void toolStripButtonFontBold_Click(object sender, EventArgs e)
		{
			toolStripButtonFontBold.Checked = !toolStripButtonFontBold.Checked;
			ChangeTextFontStyle();
		}

		/// <summary>
		/// Flipping Checked also raises CheckStateChanged, whose handler rebuilds the font as well,
		/// so italic, underline and strike-out rebuild twice per click.
		/// </summary>
		private void toolStripButtonFontItalic_Click(object sender, EventArgs e)
		{
			toolStripButtonFontItalic.Checked = !toolStripButtonFontItalic.Checked;
			ChangeTextFontStyle();
		}

		private void toolStripButtonFontUnderlined_Click(object sender, EventArgs e)
		{
			toolStripButtonFontUnderlined.Checked = !toolStripButtonFontUnderlined.Checked;
			ChangeTextFontStyle();
		}

		private void toolStripButtonFontStrikeOut_Click(object sender, EventArgs e)
		{
			toolStripButtonFontStrikeOut.Checked = !toolStripButtonFontStrikeOut.Checked;
			ChangeTextFontStyle();
		}

		/// <summary>
		/// Sets the horizontal alignment and keeps exactly one of the three alignment buttons
		/// checked.
		/// </summary>
		private void toolStripButtonAlignmentLeft_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			textObject.Alignment = StringAlignment.Near;
			toolStripButtonAlignmentLeft.Checked = true;
			toolStripButtonAlignmentCenter.Checked = false;
			toolStripButtonAlignmentRight.Checked = false;
			FontStyleView();
		}

		private void toolStripButtonAlignmentCenter_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			textObject.Alignment = StringAlignment.Center;
			toolStripButtonAlignmentLeft.Checked = false;
			toolStripButtonAlignmentCenter.Checked = true;
			toolStripButtonAlignmentRight.Checked = false;
			FontStyleView();
		}

		private void toolStripButtonAlignmentRight_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			textObject.Alignment = StringAlignment.Far;

			toolStripButtonAlignmentLeft.Checked = false;
			toolStripButtonAlignmentCenter.Checked = false;
			toolStripButtonAlignmentRight.Checked = true;
			FontStyleView();
		}

		private void toolStripButtonLineAlignmentTop_Click(object sender, EventArgs e)
		{
			textObject = (DrawRectangleText)DrawSource;
			textObject.LineAlignment = StringAlignment.Near;

			toolStripButtonLineAlignmentTop.Checked = true;
			toolStripButtonLineAlignmentCenter.Checked = false;
			toolStripButtonLineAlignmentBottom.Checked = false;
			FontStyleView();
		}

		/// <summary>
		/// Writes through the cached textObject, which InitializeTextEditor has set once DrawSource
		/// is assigned.
		/// </summary>
		private void toolStripButtonLineAlignmentCenter_Click(object sender, EventArgs e)
		{
			textObject.LineAlignment = StringAlignment.Center;

			toolStripButtonLineAlignmentTop.Checked = false;
			toolStripButtonLineAlignmentCenter.Checked = true;
			toolStripButtonLineAlignmentBottom.Checked = false;
			FontStyleView();
		}

		private void toolStripButtonLineAlignmentBottom_Click(object sender, EventArgs e)
		{
			textObject.LineAlignment = StringAlignment.Far;

			toolStripButtonLineAlignmentTop.Checked = false;
			toolStripButtonLineAlignmentCenter.Checked = false;
			toolStripButtonLineAlignmentBottom.Checked = true;
			FontStyleView();
		}

		/// <summary>
		/// Lets the user pick an image file and stores a copy of it as the object's background.
		/// </summary>
		private void toolStripButtonBackGroundImage_Click(object sender, EventArgs e)
		{
			openFileDialog1.Title = "请按照票面设计尺寸制作分辨率为100dpi，小于500kb图片文件";
			openFileDialog1.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf,*.emf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf,*emf";
			openFileDialog1.FileName = "";
			openFileDialog1.ShowDialog();

			// The dialog result is not read; an empty file name is treated as a cancel.
			if (openFileDialog1.FileName.Trim() == "")
			{
				return;
			}

			try
			{
				var fpath = openFileDialog1.FileName;
				try
				{
					var img = Image.FromFile(fpath);
					// Images above 120 dpi on either axis are rejected with a message and left
					// unchanged.
					if (img.HorizontalResolution > 120 || img.VerticalResolution > 120)
					{
						MessageBox.Show("请选择分辨率为100的图片");
					}
					else
					{
						// Copying into a new Bitmap lets the loaded image be disposed just below,
						// which releases the file that Image.FromFile keeps open.
						textObject.BackGroundImage = new Bitmap(img);
						FontStyleView();
					}
					img.Dispose();
				}
				catch (Exception)
				{
					return;
				}
			}
			catch
			{
				MessageBox.Show("打开图像错误，请选择有效的图片");
			}
		}

		/// <summary>
		/// Clearing the background image does not reset the background-image button's check state.
		/// </summary>
		private void toolStripButtonBackGroundImageClear_Click(object sender, EventArgs e)
		{
			textObject.BackGroundImage = null;
			FontStyleView();
		}

		/// <summary>
		/// Writes every keystroke into the object's Text and redraws the preview.
		/// </summary>
		private void tbText_TextChanged(object sender, EventArgs e)
		{
			textObject.Text = tbText.Text;
			FontStyleView();
		}

		public DrawObject DrawSource
		{
			get => _DrawSource;
			set
			{
				// Only a different reference triggers a reload of the controls; assigning the same
				// object again does not re-sync them.
				if (_DrawSource != value)
				{
					_DrawSource = value;
					InitializeTextEditor();
				}
			}
		}

		public Document Document
		{
			get => _document;
			set => _document = value;
		}

		/// <summary>
		/// Setting DialogResult closes the modal form; edits are already written into the object,
		/// so Cancel only changes the result and does not revert them.
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Lets only digits, control keys and Enter through, so a minus sign cannot be typed and
		/// negative values cannot be entered from the keyboard.
		/// </summary>
		private void toolStripComboBoxFontSize_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '\r')
			{
				e.Handled = true;
			}
		}

		private void toolStripComboBoxFontDirection_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '\r')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The first preview is drawn here because drawing on CreateGraphics before the form is
		/// visible would not persist.
		/// </summary>
		private void FrmTextEditor_Shown(object sender, EventArgs e)
		{
			FontStyleView();
		}

		/// <summary>
		/// Switches the preview between the grid-fitted layout and the object's own layout.
		/// </summary>
		private void checkBoxIsGridView_CheckedChanged(object sender, EventArgs e)
		{
			textObject.IsGridView = checkBoxIsGridView.Checked;
			FontStyleView();
		}

		/// <summary>
		/// Stores the trimmed link, then rebuilds the font so a non-empty link forces underline and
		/// blue text.
		/// </summary>
		private void txtLinkUrl_TextChanged(object sender, EventArgs e)
		{
			textObject.LinkUrl = txtLinkUrl.Text.Trim();
			ChangeTextFontStyle();
		}

		/// <summary>
		/// Clearing the box raises TextChanged, which empties the stored link.
		/// </summary>
		private void txtLinkUrl_DoubleClick(object sender, EventArgs e)
		{
			txtLinkUrl.Text = string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and wires every event handler used above; the handler
		/// names must match the methods in this class.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTextEditor));
			toolStrip1 = new ToolStrip();
			toolStripComboBoxFontName = new ToolStripComboBox();
			toolStripComboBoxFontSize = new ToolStripComboBox();
			toolStripComboBoxFontDirection = new ToolStripComboBox();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripButtonFontBold = new ToolStripButton();
			toolStripButtonFontItalic = new ToolStripButton();
			toolStripButtonFontUnderlined = new ToolStripButton();
			toolStripButtonFontStrikeOut = new ToolStripButton();
			toolStripSeparator4 = new ToolStripSeparator();
			toolStripButtonFontColor = new ToolStripButton();
			toolStripButtonBackColor = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			toolStripButtonAlignmentLeft = new ToolStripButton();
			toolStripButtonAlignmentCenter = new ToolStripButton();
			toolStripButtonAlignmentRight = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			toolStripButtonLineAlignmentTop = new ToolStripButton();
			toolStripButtonLineAlignmentCenter = new ToolStripButton();
			toolStripButtonLineAlignmentBottom = new ToolStripButton();
			toolStripSeparator5 = new ToolStripSeparator();
			toolStripButtonBackGroundImage = new ToolStripButton();
			toolStripButtonBackGroundImageClear = new ToolStripButton();
			gbView = new GroupBox();
			checkBoxIsGridView = new CheckBox();
			gbText = new GroupBox();
			txtLinkUrl = new TextBox();
			label1 = new Label();
			tbText = new RichTextBox();
			BtnSave = new Button();
			btnClose = new Button();
			colorDialog1 = new ColorDialog();
			openFileDialog1 = new OpenFileDialog();
			toolStrip1.SuspendLayout();
			gbView.SuspendLayout();
			gbText.SuspendLayout();
			SuspendLayout();
			// 
			// toolStrip1
			// 
			toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				toolStripComboBoxFontName,
				toolStripComboBoxFontSize,
				toolStripComboBoxFontDirection,
				toolStripSeparator1,
				toolStripButtonFontBold,
				toolStripButtonFontItalic,
				toolStripButtonFontUnderlined,
				toolStripButtonFontStrikeOut,
				toolStripSeparator4,
				toolStripButtonFontColor,
				toolStripButtonBackColor,
				toolStripSeparator2,
				toolStripButtonAlignmentLeft,
				toolStripButtonAlignmentCenter,
				toolStripButtonAlignmentRight,
				toolStripSeparator3,
				toolStripButtonLineAlignmentTop,
				toolStripButtonLineAlignmentCenter,
				toolStripButtonLineAlignmentBottom,
				toolStripSeparator5,
				toolStripButtonBackGroundImage,
				toolStripButtonBackGroundImageClear
			});
			toolStrip1.Location = new Point(3, 17);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(744, 25);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			// 
			// toolStripComboBoxFontName
			// 
			toolStripComboBoxFontName.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxFontName.Name = "toolStripComboBoxFontName";
			toolStripComboBoxFontName.Size = new Size(121, 25);
			toolStripComboBoxFontName.ToolTipText = "字体";
			toolStripComboBoxFontName.SelectedIndexChanged += new EventHandler(toolStripComboBoxFontName_SelectedIndexChanged);
			// 
			// toolStripComboBoxFontSize
			// 
			toolStripComboBoxFontSize.Name = "toolStripComboBoxFontSize";
			toolStripComboBoxFontSize.Size = new Size(75, 25);
			toolStripComboBoxFontSize.Text = "12";
			toolStripComboBoxFontSize.ToolTipText = "字号";
			toolStripComboBoxFontSize.KeyPress += new KeyPressEventHandler(toolStripComboBoxFontSize_KeyPress);
			toolStripComboBoxFontSize.TextChanged += new EventHandler(toolStripComboBoxFontSize_TextChanged);
			// 
			// toolStripComboBoxFontDirection
			// 
			toolStripComboBoxFontDirection.Name = "toolStripComboBoxFontDirection";
			toolStripComboBoxFontDirection.Size = new Size(75, 25);
			toolStripComboBoxFontDirection.Text = "0";
			toolStripComboBoxFontDirection.ToolTipText = "字体旋转角度";
			toolStripComboBoxFontDirection.KeyPress += new KeyPressEventHandler(toolStripComboBoxFontDirection_KeyPress);
			toolStripComboBoxFontDirection.TextChanged += new EventHandler(toolStripComboBoxFontDirection_TextChanged);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 25);
			// 
			// toolStripButtonFontBold
			// 
			toolStripButtonFontBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonFontBold.Image = Resources.fontbold;
			toolStripButtonFontBold.ImageTransparentColor = Color.Magenta;
			toolStripButtonFontBold.Name = "toolStripButtonFontBold";
			toolStripButtonFontBold.Size = new Size(23, 22);
			toolStripButtonFontBold.Text = "粗体";
			toolStripButtonFontBold.ToolTipText = "粗体";
			toolStripButtonFontBold.CheckStateChanged += new EventHandler(toolStripButtonFontBold_CheckStateChanged);
			toolStripButtonFontBold.Click += new EventHandler(toolStripButtonFontBold_Click);
			// 
			// toolStripButtonFontItalic
			// 
			toolStripButtonFontItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonFontItalic.Image = Resources.fontItalic;
			toolStripButtonFontItalic.ImageTransparentColor = Color.Magenta;
			toolStripButtonFontItalic.Name = "toolStripButtonFontItalic";
			toolStripButtonFontItalic.Size = new Size(23, 22);
			toolStripButtonFontItalic.Text = "斜体";
			toolStripButtonFontItalic.ToolTipText = "斜体";
			toolStripButtonFontItalic.CheckStateChanged += new EventHandler(toolStripButtonFontItalic_CheckStateChanged);
			toolStripButtonFontItalic.Click += new EventHandler(toolStripButtonFontItalic_Click);
			// 
			// toolStripButtonFontUnderlined
			// 
			toolStripButtonFontUnderlined.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonFontUnderlined.Image = Resources.fontUnderlined;
			toolStripButtonFontUnderlined.ImageTransparentColor = Color.Magenta;
			toolStripButtonFontUnderlined.Name = "toolStripButtonFontUnderlined";
			toolStripButtonFontUnderlined.Size = new Size(23, 22);
			toolStripButtonFontUnderlined.Text = "下划线";
			toolStripButtonFontUnderlined.ToolTipText = "下划线";
			toolStripButtonFontUnderlined.CheckStateChanged += new EventHandler(toolStripButtonFontUnderlined_CheckStateChanged);
			toolStripButtonFontUnderlined.Click += new EventHandler(toolStripButtonFontUnderlined_Click);
			// 
			// toolStripButtonFontStrikeOut
			// 
			toolStripButtonFontStrikeOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonFontStrikeOut.Image = Resources.fontStrikeOut;
			toolStripButtonFontStrikeOut.ImageTransparentColor = Color.Magenta;
			toolStripButtonFontStrikeOut.Name = "toolStripButtonFontStrikeOut";
			toolStripButtonFontStrikeOut.Size = new Size(23, 22);
			toolStripButtonFontStrikeOut.Text = "中划线";
			toolStripButtonFontStrikeOut.ToolTipText = "中划线";
			toolStripButtonFontStrikeOut.CheckStateChanged += new EventHandler(toolStripButtonFontStrikeOut_CheckStateChanged);
			toolStripButtonFontStrikeOut.Click += new EventHandler(toolStripButtonFontStrikeOut_Click);
			// 
			// toolStripSeparator4
			// 
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 25);
			// 
			// toolStripButtonFontColor
			// 
			toolStripButtonFontColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonFontColor.Image = Resources.layer_to_front;
			toolStripButtonFontColor.ImageTransparentColor = Color.Magenta;
			toolStripButtonFontColor.Name = "toolStripButtonFontColor";
			toolStripButtonFontColor.Size = new Size(23, 22);
			toolStripButtonFontColor.Text = "文字颜色";
			toolStripButtonFontColor.ToolTipText = "文字颜色";
			toolStripButtonFontColor.Click += new EventHandler(toolStripButtonFontColor_Click);
			// 
			// toolStripButtonBackColor
			// 
			toolStripButtonBackColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonBackColor.Image = Resources.layer_to_back;
			toolStripButtonBackColor.ImageTransparentColor = Color.Magenta;
			toolStripButtonBackColor.Name = "toolStripButtonBackColor";
			toolStripButtonBackColor.Size = new Size(23, 22);
			toolStripButtonBackColor.Text = "背景色";
			toolStripButtonBackColor.ToolTipText = "背景色";
			toolStripButtonBackColor.Click += new EventHandler(toolStripButtonBackColor_Click);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 25);
			// 
			// toolStripButtonAlignmentLeft
			// 
			toolStripButtonAlignmentLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonAlignmentLeft.Image = Resources.AlignObjectsLeftHS;
			toolStripButtonAlignmentLeft.ImageTransparentColor = Color.Magenta;
			toolStripButtonAlignmentLeft.Name = "toolStripButtonAlignmentLeft";
			toolStripButtonAlignmentLeft.Size = new Size(23, 22);
			toolStripButtonAlignmentLeft.Text = "左对齐";
			toolStripButtonAlignmentLeft.ToolTipText = "左对齐";
			toolStripButtonAlignmentLeft.Click += new EventHandler(toolStripButtonAlignmentLeft_Click);
			// 
			// toolStripButtonAlignmentCenter
			// 
			toolStripButtonAlignmentCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonAlignmentCenter.Image = Resources.AlignObjectsCenteredHorizontalHS;
			toolStripButtonAlignmentCenter.ImageTransparentColor = Color.Magenta;
			toolStripButtonAlignmentCenter.Name = "toolStripButtonAlignmentCenter";
			toolStripButtonAlignmentCenter.Size = new Size(23, 22);
			toolStripButtonAlignmentCenter.Text = "toolStripButton5";
			toolStripButtonAlignmentCenter.ToolTipText = "水平居中";
			toolStripButtonAlignmentCenter.Click += new EventHandler(toolStripButtonAlignmentCenter_Click);
			// 
			// toolStripButtonAlignmentRight
			// 
			toolStripButtonAlignmentRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonAlignmentRight.Image = Resources.AlignObjectsRightHS;
			toolStripButtonAlignmentRight.ImageTransparentColor = Color.Magenta;
			toolStripButtonAlignmentRight.Name = "toolStripButtonAlignmentRight";
			toolStripButtonAlignmentRight.Size = new Size(23, 22);
			toolStripButtonAlignmentRight.Text = "toolStripButton6";
			toolStripButtonAlignmentRight.ToolTipText = "右对齐";
			toolStripButtonAlignmentRight.Click += new EventHandler(toolStripButtonAlignmentRight_Click);
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 25);
			// 
			// toolStripButtonLineAlignmentTop
			// 
			toolStripButtonLineAlignmentTop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonLineAlignmentTop.Image = Resources.AlignObjectsTopHS;
			toolStripButtonLineAlignmentTop.ImageTransparentColor = Color.Magenta;
			toolStripButtonLineAlignmentTop.Name = "toolStripButtonLineAlignmentTop";
			toolStripButtonLineAlignmentTop.Size = new Size(23, 22);
			toolStripButtonLineAlignmentTop.Text = "toolStripButton8";
			toolStripButtonLineAlignmentTop.ToolTipText = "上对齐";
			toolStripButtonLineAlignmentTop.Click += new EventHandler(toolStripButtonLineAlignmentTop_Click);
			// 
			// toolStripButtonLineAlignmentCenter
			// 
			toolStripButtonLineAlignmentCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonLineAlignmentCenter.Image = Resources.AlignObjectsCenteredVerticalHS;
			toolStripButtonLineAlignmentCenter.ImageTransparentColor = Color.Magenta;
			toolStripButtonLineAlignmentCenter.Name = "toolStripButtonLineAlignmentCenter";
			toolStripButtonLineAlignmentCenter.Size = new Size(23, 22);
			toolStripButtonLineAlignmentCenter.Text = "toolStripButton9";
			toolStripButtonLineAlignmentCenter.ToolTipText = "垂直居中";
			toolStripButtonLineAlignmentCenter.Click += new EventHandler(toolStripButtonLineAlignmentCenter_Click);
			// 
			// toolStripButtonLineAlignmentBottom
			// 
			toolStripButtonLineAlignmentBottom.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonLineAlignmentBottom.Image = Resources.AlignObjectsBottomHS;
			toolStripButtonLineAlignmentBottom.ImageTransparentColor = Color.Magenta;
			toolStripButtonLineAlignmentBottom.Name = "toolStripButtonLineAlignmentBottom";
			toolStripButtonLineAlignmentBottom.Size = new Size(23, 22);
			toolStripButtonLineAlignmentBottom.Text = "toolStripButton10";
			toolStripButtonLineAlignmentBottom.ToolTipText = "下对齐";
			toolStripButtonLineAlignmentBottom.Click += new EventHandler(toolStripButtonLineAlignmentBottom_Click);
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(6, 25);
			// 
			// toolStripButtonBackGroundImage
			// 
			toolStripButtonBackGroundImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonBackGroundImage.Image = Resources.image1;
			toolStripButtonBackGroundImage.ImageTransparentColor = Color.Magenta;
			toolStripButtonBackGroundImage.Name = "toolStripButtonBackGroundImage";
			toolStripButtonBackGroundImage.Size = new Size(23, 22);
			toolStripButtonBackGroundImage.Text = "选择背景图片";
			toolStripButtonBackGroundImage.ToolTipText = "选择背景图片";
			toolStripButtonBackGroundImage.Click += new EventHandler(toolStripButtonBackGroundImage_Click);
			// 
			// toolStripButtonBackGroundImageClear
			// 
			toolStripButtonBackGroundImageClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonBackGroundImageClear.Image = Resources.删除;
			toolStripButtonBackGroundImageClear.ImageTransparentColor = Color.Magenta;
			toolStripButtonBackGroundImageClear.Name = "toolStripButtonBackGroundImageClear";
			toolStripButtonBackGroundImageClear.Size = new Size(23, 22);
			toolStripButtonBackGroundImageClear.Text = "清除背景图";
			toolStripButtonBackGroundImageClear.Click += new EventHandler(toolStripButtonBackGroundImageClear_Click);
			// 
			// gbView
			// 
			gbView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gbView.Controls.Add(checkBoxIsGridView);
			gbView.Location = new Point(12, 243);
			gbView.Name = "gbView";
			gbView.Size = new Size(747, 191);
			gbView.TabIndex = 19;
			gbView.TabStop = false;
			gbView.Text = "预览";
			// 
			// checkBoxIsGridView
			// 
			checkBoxIsGridView.AutoSize = true;
			checkBoxIsGridView.Location = new Point(62, 0);
			checkBoxIsGridView.Name = "checkBoxIsGridView";
			checkBoxIsGridView.Size = new Size(168, 16);
			checkBoxIsGridView.TabIndex = 0;
			checkBoxIsGridView.Text = "按网格自动适配位置及大小";
			checkBoxIsGridView.UseVisualStyleBackColor = true;
			checkBoxIsGridView.CheckedChanged += new EventHandler(checkBoxIsGridView_CheckedChanged);
			// 
			// gbText
			// 
			gbText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			gbText.Controls.Add(txtLinkUrl);
			gbText.Controls.Add(label1);
			gbText.Controls.Add(tbText);
			gbText.Controls.Add(toolStrip1);
			gbText.Location = new Point(12, 12);
			gbText.Name = "gbText";
			gbText.Size = new Size(750, 225);
			gbText.TabIndex = 18;
			gbText.TabStop = false;
			gbText.Text = "文本内容";
			// 
			// txtLinkUrl
			// 
			txtLinkUrl.Location = new Point(79, 196);
			txtLinkUrl.Name = "txtLinkUrl";
			txtLinkUrl.Size = new Size(668, 21);
			txtLinkUrl.TabIndex = 16;
			txtLinkUrl.TextChanged += new EventHandler(txtLinkUrl_TextChanged);
			txtLinkUrl.DoubleClick += new EventHandler(txtLinkUrl_DoubleClick);
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(6, 201);
			label1.Name = "label1";
			label1.Size = new Size(77, 12);
			label1.TabIndex = 15;
			label1.Text = "超链接地址：";
			// 
			// tbText
			// 
			tbText.AcceptsTab = true;
			tbText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tbText.EnableAutoDragDrop = true;
			tbText.Location = new Point(3, 48);
			tbText.Name = "tbText";
			tbText.Size = new Size(744, 144);
			tbText.TabIndex = 14;
			tbText.Text = "";
			tbText.TextChanged += new EventHandler(tbText_TextChanged);
			// 
			// BtnSave
			// 
			BtnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			BtnSave.Location = new Point(272, 442);
			BtnSave.Name = "BtnSave";
			BtnSave.Size = new Size(75, 25);
			BtnSave.TabIndex = 20;
			BtnSave.Text = "确定";
			BtnSave.UseVisualStyleBackColor = true;
			BtnSave.Click += new EventHandler(BtnSave_Click);
			// 
			// btnClose
			// 
			btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnClose.Location = new Point(434, 442);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(75, 25);
			btnClose.TabIndex = 20;
			btnClose.Text = "取消";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new EventHandler(btnClose_Click);
			// 
			// FrmTextEditor
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(774, 474);
			Controls.Add(btnClose);
			Controls.Add(BtnSave);
			Controls.Add(gbView);
			Controls.Add(gbText);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmTextEditor";
			Text = "文本编辑器";
			Shown += new EventHandler(FrmTextEditor_Shown);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			gbView.ResumeLayout(false);
			gbView.PerformLayout();
			gbText.ResumeLayout(false);
			gbText.PerformLayout();
			ResumeLayout(false);
		}
	}
}
#pragma warning restore 108,114
