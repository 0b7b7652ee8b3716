namespace MapDraw.Controls
{
    partial class DocumentSpace
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tTools = new MapDraw.Controls.ToolBox(this.components);
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mNewDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.mPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mBringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.mSendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.apProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tNew = new System.Windows.Forms.ToolStripButton();
            this.tOpen = new System.Windows.Forms.ToolStripButton();
            this.tClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tSave = new System.Windows.Forms.ToolStripButton();
            this.tSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tProperties = new System.Windows.Forms.ToolStripButton();
            this.tPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tUndo = new System.Windows.Forms.ToolStripButton();
            this.tRedo = new System.Windows.Forms.ToolStripButton();
            this.tCopy = new System.Windows.Forms.ToolStripButton();
            this.tCut = new System.Windows.Forms.ToolStripButton();
            this.tPaste = new System.Windows.Forms.ToolStripButton();
            this.tDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tBringToFront = new System.Windows.Forms.ToolStripButton();
            this.tSendToBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tZoom = new System.Windows.Forms.ToolStripComboBox();
            this.tZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(638, 392);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tTools);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(670, 441);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainMenu);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // The panel takes the height of its rows (menu and tool bar); auto-sized, Mono's
            // docking gives it one row's height and the tool bar lies under the editor.
            this.toolStripContainer1.TopToolStripPanel.AutoSize = false;
            this.toolStripContainer1.TopToolStripPanel.Click += new System.EventHandler(this.toolStripContainer1_TopToolStripPanel_Click);
            // 
            // tTools
            // 
            this.tTools.Dock = System.Windows.Forms.DockStyle.None;
            this.tTools.Enabled = false;
            this.tTools.Location = new System.Drawing.Point(0, 3);
            this.tTools.Name = "tTools";
            this.tTools.SelectedTool = null;
            this.tTools.Size = new System.Drawing.Size(32, 212);
            this.tTools.TabIndex = 0;
            this.tTools.Text = "toolBox1";
            this.tTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tTools_ItemClicked);
            // 
            // mainMenu
            // 
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(670, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mNewDocument,
            this.mOpen,
            this.mClose,
            this.toolStripSeparator4,
            this.mSave,
            this.mSaveAs,
            this.toolStripSeparator1,
            this.mProperties,
            this.mPrint,
            this.toolStripSeparator2,
            this.toolStripSeparator10,
            this.mExit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(41, 20);
            this.mFile.Text = "File";
            // 
            // mNewDocument
            // 
            this.mNewDocument.Image = global::MapDraw.Properties.Resources.new16;
            this.mNewDocument.Name = "mNewDocument";
            this.mNewDocument.Size = new System.Drawing.Size(130, 22);
            this.mNewDocument.Tag = "NewDocument";
            this.mNewDocument.Text = "&New";
            // 
            // mOpen
            // 
            this.mOpen.Image = global::MapDraw.Properties.Resources.open16;
            this.mOpen.Name = "mOpen";
            this.mOpen.Size = new System.Drawing.Size(130, 22);
            this.mOpen.Text = "&Open";
            // 
            // mClose
            // 
            this.mClose.Image = global::MapDraw.Properties.Resources.closewindow16x16;
            this.mClose.Name = "mClose";
            this.mClose.Size = new System.Drawing.Size(130, 22);
            this.mClose.Text = "&Close";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(127, 6);
            // 
            // mSave
            // 
            this.mSave.Image = global::MapDraw.Properties.Resources.save16;
            this.mSave.Name = "mSave";
            this.mSave.Size = new System.Drawing.Size(130, 22);
            this.mSave.Text = "&Save";
            // 
            // mSaveAs
            // 
            this.mSaveAs.Image = global::MapDraw.Properties.Resources.save_as;
            this.mSaveAs.Name = "mSaveAs";
            this.mSaveAs.Size = new System.Drawing.Size(130, 22);
            this.mSaveAs.Text = "Save &as...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // mProperties
            // 
            this.mProperties.Image = global::MapDraw.Properties.Resources.prop16;
            this.mProperties.Name = "mProperties";
            this.mProperties.Size = new System.Drawing.Size(130, 22);
            this.mProperties.Text = "&Properties";
            // 
            // mPrint
            // 
            this.mPrint.Image = global::MapDraw.Properties.Resources.print16;
            this.mPrint.Name = "mPrint";
            this.mPrint.Size = new System.Drawing.Size(130, 22);
            this.mPrint.Text = "P&rint";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(127, 6);
            // 
            // mExit
            // 
            this.mExit.Image = global::MapDraw.Properties.Resources.exit;
            this.mExit.Name = "mExit";
            this.mExit.Size = new System.Drawing.Size(130, 22);
            this.mExit.Text = "E&xit";
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mUndo,
            this.mRedo,
            this.toolStripSeparator3,
            this.mCopy,
            this.mCut,
            this.mPaste,
            this.mDelete,
            this.toolStripSeparator9,
            this.mBringToFront,
            this.mSendToBack});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(41, 20);
            this.mEdit.Text = "&Edit";
            // 
            // mUndo
            // 
            this.mUndo.Image = global::MapDraw.Properties.Resources.undo;
            this.mUndo.Name = "mUndo";
            this.mUndo.Size = new System.Drawing.Size(154, 22);
            this.mUndo.Text = "&Undo";
            // 
            // mRedo
            // 
            this.mRedo.Image = global::MapDraw.Properties.Resources.redo;
            this.mRedo.Name = "mRedo";
            this.mRedo.Size = new System.Drawing.Size(154, 22);
            this.mRedo.Text = "&Redo";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // mCopy
            // 
            this.mCopy.Image = global::MapDraw.Properties.Resources.copy16;
            this.mCopy.Name = "mCopy";
            this.mCopy.Size = new System.Drawing.Size(154, 22);
            this.mCopy.Text = "&Copy";
            // 
            // mCut
            // 
            this.mCut.Image = global::MapDraw.Properties.Resources.cut;
            this.mCut.Name = "mCut";
            this.mCut.Size = new System.Drawing.Size(154, 22);
            this.mCut.Text = "C&ut";
            // 
            // mPaste
            // 
            this.mPaste.Image = global::MapDraw.Properties.Resources.paste;
            this.mPaste.Name = "mPaste";
            this.mPaste.Size = new System.Drawing.Size(154, 22);
            this.mPaste.Text = "&Paste";
            // 
            // mDelete
            // 
            this.mDelete.Image = global::MapDraw.Properties.Resources.delete;
            this.mDelete.Name = "mDelete";
            this.mDelete.Size = new System.Drawing.Size(154, 22);
            this.mDelete.Text = "&Delete";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(151, 6);
            // 
            // mBringToFront
            // 
            this.mBringToFront.Image = global::MapDraw.Properties.Resources.layer_to_front;
            this.mBringToFront.Name = "mBringToFront";
            this.mBringToFront.Size = new System.Drawing.Size(154, 22);
            this.mBringToFront.Text = "&Bring to front";
            // 
            // mSendToBack
            // 
            this.mSendToBack.Image = global::MapDraw.Properties.Resources.layer_to_back;
            this.mSendToBack.Name = "mSendToBack";
            this.mSendToBack.Size = new System.Drawing.Size(154, 22);
            this.mSendToBack.Text = "&Send to back";
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.apProposToolStripMenuItem});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(23, 20);
            this.mHelp.Text = "?";
            // 
            // apProposToolStripMenuItem
            // 
            this.apProposToolStripMenuItem.Image = global::MapDraw.Properties.Resources.about;
            this.apProposToolStripMenuItem.Name = "apProposToolStripMenuItem";
            this.apProposToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.apProposToolStripMenuItem.Text = "About";
            this.apProposToolStripMenuItem.Click += new System.EventHandler(this.apProposToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tNew,
            this.tOpen,
            this.tClose,
            this.toolStripSeparator5,
            this.tSave,
            this.tSaveAs,
            this.toolStripSeparator7,
            this.tProperties,
            this.tPrint,
            this.toolStripSeparator6,
            this.tUndo,
            this.tRedo,
            this.tCopy,
            this.tCut,
            this.tPaste,
            this.tDelete,
            this.toolStripSeparator8,
            this.tBringToFront,
            this.tSendToBack,
            this.toolStripSeparator11,
            this.tZoomIn,
            this.tZoom,
            this.tZoomOut,
            this.toolStripSeparator12});
            this.toolStrip1.Location = new System.Drawing.Point(3, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(514, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // tNew
            // 
            this.tNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNew.Image = global::MapDraw.Properties.Resources.new16;
            this.tNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNew.Name = "tNew";
            this.tNew.Size = new System.Drawing.Size(23, 22);
            this.tNew.Text = "toolStripButton1";
            this.tNew.ToolTipText = "New";
            // 
            // tOpen
            // 
            this.tOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOpen.Image = global::MapDraw.Properties.Resources.open16;
            this.tOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOpen.Name = "tOpen";
            this.tOpen.Size = new System.Drawing.Size(23, 22);
            this.tOpen.Text = "toolStripButton2";
            this.tOpen.ToolTipText = "Open";
            // 
            // tClose
            // 
            this.tClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tClose.Image = global::MapDraw.Properties.Resources.closewindow16x16;
            this.tClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tClose.Name = "tClose";
            this.tClose.Size = new System.Drawing.Size(23, 22);
            this.tClose.Text = "toolStripButton3";
            this.tClose.ToolTipText = "Close";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tSave
            // 
            this.tSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSave.Image = global::MapDraw.Properties.Resources.save16;
            this.tSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new System.Drawing.Size(23, 22);
            this.tSave.Text = "toolStripButton4";
            this.tSave.ToolTipText = "Save";
            // 
            // tSaveAs
            // 
            this.tSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSaveAs.Image = global::MapDraw.Properties.Resources.save_as;
            this.tSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSaveAs.Name = "tSaveAs";
            this.tSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tSaveAs.Text = "toolStripButton5";
            this.tSaveAs.ToolTipText = "Save as ...";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tProperties
            // 
            this.tProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tProperties.Image = global::MapDraw.Properties.Resources.prop16;
            this.tProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tProperties.Name = "tProperties";
            this.tProperties.Size = new System.Drawing.Size(23, 22);
            this.tProperties.ToolTipText = "Properties";
            // 
            // tPrint
            // 
            this.tPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tPrint.Image = global::MapDraw.Properties.Resources.print16;
            this.tPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tPrint.Name = "tPrint";
            this.tPrint.Size = new System.Drawing.Size(23, 22);
            this.tPrint.Text = "toolStripButton7";
            this.tPrint.ToolTipText = "Print";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tUndo
            // 
            this.tUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tUndo.Image = global::MapDraw.Properties.Resources.undo;
            this.tUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tUndo.Name = "tUndo";
            this.tUndo.Size = new System.Drawing.Size(23, 22);
            this.tUndo.Text = "toolStripButton8";
            this.tUndo.ToolTipText = "Undo";
            // 
            // tRedo
            // 
            this.tRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRedo.Image = global::MapDraw.Properties.Resources.redo;
            this.tRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRedo.Name = "tRedo";
            this.tRedo.Size = new System.Drawing.Size(23, 22);
            this.tRedo.Text = "toolStripButton9";
            this.tRedo.ToolTipText = "Redo";
            // 
            // tCopy
            // 
            this.tCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCopy.Image = global::MapDraw.Properties.Resources.copy16;
            this.tCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCopy.Name = "tCopy";
            this.tCopy.Size = new System.Drawing.Size(23, 22);
            this.tCopy.Text = "toolStripButton10";
            this.tCopy.ToolTipText = "Copy";
            // 
            // tCut
            // 
            this.tCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCut.Image = global::MapDraw.Properties.Resources.cut;
            this.tCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCut.Name = "tCut";
            this.tCut.Size = new System.Drawing.Size(23, 22);
            this.tCut.Text = "toolStripButton11";
            this.tCut.ToolTipText = "Cut";
            // 
            // tPaste
            // 
            this.tPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tPaste.Image = global::MapDraw.Properties.Resources.paste;
            this.tPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tPaste.Name = "tPaste";
            this.tPaste.Size = new System.Drawing.Size(23, 22);
            this.tPaste.Text = "toolStripButton12";
            this.tPaste.ToolTipText = "Paste";
            // 
            // tDelete
            // 
            this.tDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tDelete.Image = global::MapDraw.Properties.Resources.delete;
            this.tDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tDelete.Name = "tDelete";
            this.tDelete.Size = new System.Drawing.Size(23, 22);
            this.tDelete.Text = "toolStripButton13";
            this.tDelete.ToolTipText = "Delete";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tBringToFront
            // 
            this.tBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBringToFront.Image = global::MapDraw.Properties.Resources.layer_to_front;
            this.tBringToFront.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBringToFront.Name = "tBringToFront";
            this.tBringToFront.Size = new System.Drawing.Size(23, 22);
            this.tBringToFront.Text = "toolStripButton14";
            this.tBringToFront.ToolTipText = "Bring to front";
            // 
            // tSendToBack
            // 
            this.tSendToBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSendToBack.Image = global::MapDraw.Properties.Resources.layer_to_back;
            this.tSendToBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSendToBack.Name = "tSendToBack";
            this.tSendToBack.Size = new System.Drawing.Size(23, 22);
            this.tSendToBack.Text = "toolStripButton15";
            this.tSendToBack.ToolTipText = "Send to back";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tZoomIn
            // 
            this.tZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tZoomIn.Enabled = false;
            this.tZoomIn.Image = global::MapDraw.Properties.Resources.zoom_in;
            this.tZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tZoomIn.Name = "tZoomIn";
            this.tZoomIn.Size = new System.Drawing.Size(23, 22);
            this.tZoomIn.Text = "toolStripButton1";
            this.tZoomIn.ToolTipText = "Zoom in";
            this.tZoomIn.Click += new System.EventHandler(this.tZoomIn_Click);
            // 
            // tZoom
            // 
            this.tZoom.Enabled = false;
            this.tZoom.Items.AddRange(new object[] {
            "500%",
            "400%",
            "300%",
            "200%",
            "100%",
            "200%",
            "75%",
            "50%",
            "25%"});
            this.tZoom.Name = "tZoom";
            this.tZoom.Size = new System.Drawing.Size(75, 25);
            this.tZoom.Text = "100%";
            this.tZoom.SelectedIndexChanged += new System.EventHandler(this.tZoom_SelectedIndexChanged);
            this.tZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZoom_KeyDown);
            // 
            // tZoomOut
            // 
            this.tZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tZoomOut.Enabled = false;
            this.tZoomOut.Image = global::MapDraw.Properties.Resources.zoom_out;
            this.tZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tZoomOut.Name = "tZoomOut";
            this.tZoomOut.Size = new System.Drawing.Size(23, 22);
            this.tZoomOut.Text = "toolStripButton2";
            this.tZoomOut.ToolTipText = "Zoom out";
            this.tZoomOut.Click += new System.EventHandler(this.tZoomOut_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // DocumentSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "DocumentSpace";
            this.Size = new System.Drawing.Size(670, 441);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mNewDocument;
        private System.Windows.Forms.ToolStripMenuItem mOpen;
        private System.Windows.Forms.ToolStripMenuItem mClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mExit;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mUndo;
        private System.Windows.Forms.ToolStripMenuItem mRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mCopy;
        private System.Windows.Forms.ToolStripMenuItem mCut;
        private System.Windows.Forms.ToolStripMenuItem mPaste;
        private System.Windows.Forms.ToolStripMenuItem mDelete;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private ToolBox tTools;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tNew;
        private System.Windows.Forms.ToolStripButton tOpen;
        private System.Windows.Forms.ToolStripButton tClose;
        private System.Windows.Forms.ToolStripButton tUndo;
        private System.Windows.Forms.ToolStripButton tRedo;
        private System.Windows.Forms.ToolStripButton tCopy;
        private System.Windows.Forms.ToolStripButton tCut;
        private System.Windows.Forms.ToolStripButton tPaste;
        private System.Windows.Forms.ToolStripButton tDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tPrint;
        private System.Windows.Forms.ToolStripButton tSave;
        private System.Windows.Forms.ToolStripButton tSaveAs;
        private System.Windows.Forms.ToolStripMenuItem mSave;
        private System.Windows.Forms.ToolStripMenuItem mSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tBringToFront;
        private System.Windows.Forms.ToolStripButton tSendToBack;
        private System.Windows.Forms.ToolStripMenuItem mBringToFront;
        private System.Windows.Forms.ToolStripMenuItem mSendToBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mProperties;
        private System.Windows.Forms.ToolStripButton tProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem apProposToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tZoomIn;
        private System.Windows.Forms.ToolStripComboBox tZoom;
        private System.Windows.Forms.ToolStripButton tZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;

      

    }
}
