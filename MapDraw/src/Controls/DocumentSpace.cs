/*
 * Hosts one drawing document at a time inside a menu and toolbar layout and exposes the control to
 * COM. Each menu item and tool button pair is bound to a private method through a Command object
 * kept in the Commands dictionary. Opening a document, whether new, picked from a file or named by
 * documentFileName before Load, ends in DoOpenDocument. DoOpenDocument builds a DocumentArea
 * editor, adds it to the content panel and enables the document commands. Closing goes through
 * CloseDocument, which may ask to save, and then DoCloseDocument, which disposes the editor and
 * disables those commands again. currentDocument, editor and documentFileName are the shared state
 * every command method reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MapDraw.Core;
using System.Reflection;
using MapDraw.Printing;
using System.Drawing;
using System.Runtime.InteropServices;
using MapDraw.Interop;
using MapDraw.Controls;



namespace MapDraw.Controls
{
    [ComVisible(true)]
    public partial class DocumentSpace : UserControl
    {
        private Document currentDocument;
        /// <summary>
        /// Created once in the constructor and reused for every print; its Document is reassigned
        /// on each Print call.
        /// </summary>
        private DocumentPrintEngine printEngine;
        
        /// <summary>
        /// Non-null only while a document is open; DoCloseDocument uses it to tell whether there is
        /// anything to close.
        /// </summary>
        private DocumentArea editor;

        /// <summary>
        /// Keyed by the first string given to each Command, which differs from the method name for
        /// several entries, for example "Properties" runs ShowDocumentProperties.
        /// </summary>
        private Dictionary<string, Command> Commands;
        /// <summary>
        /// Public so a host can set a path before the control loads; null means the document has no
        /// file yet, so SaveDocument falls back to SaveDocumentAs.
        /// </summary>
        public string documentFileName;

        public DocumentSpace()
        {
            // Must run before RegisterCommands, because each Command receives the menu item and
            // tool button that InitializeComponent creates.
            InitializeComponent();
            printEngine = new DocumentPrintEngine();
            RegisterCommands();
            tTools.ToolChanged += new EventHandler(tTools_ToolChanged);
        }

        /// <summary>
        /// The tool box is enabled only in DoOpenDocument, so a tool change normally arrives while
        /// an editor exists.
        /// </summary>
        void tTools_ToolChanged(object sender, EventArgs e)
        {
            
            editor.ActiveTool = tTools.SelectedTool;
        }
  
        private void RegisterCommands()
        {
            // In design mode this returns before the dictionary is created, leaving Commands null.
            if (this.DesignMode) return; 
            Commands = new Dictionary<string, Command>();
            
            // The boolean argument is true only for NewDocument and OpenDocument, the two commands
            // usable with no document open.
            Commands.Add("NewDocument", new Command("NewDocument", this, GetMethod("NewDocument"), true, mNewDocument, tNew));
            Commands.Add("OpenDocument", new Command("OpenDocument", this, GetMethod("OpenDocument"), true, mOpen, tOpen));
            Commands.Add("CloseDocument", new Command("CloseDocument", this, GetMethod("CloseDocument"), false, mClose, tClose));
            Commands.Add("SaveDocument", new Command("SaveDocument", this, GetMethod("SaveDocument"), false, mSave, tSave));
            Commands.Add("SaveDocumentAs", new Command("SaveDocumentAs", this, GetMethod("SaveDocumentAs"), false, mSaveAs, tSaveAs));
            Commands.Add("Print", new Command("Print", this, GetMethod("Print"), false, mPrint, tPrint));
            Commands.Add("Properties", new Command("Properties", this, GetMethod("ShowDocumentProperties"), false, mProperties, tProperties));
            Commands.Add("Undo", new Command("Undo", this, GetMethod("UndoAction"), false, mUndo, tUndo));
            Commands.Add("Redo", new Command("Redo", this, GetMethod("RedoAction"), false, mRedo, tRedo));
            Commands.Add("Copy", new Command("Copy", this, GetMethod("CopySelection"), false, mCopy, tCopy));
            Commands.Add("Cut", new Command("Cut", this, GetMethod("CutSelection"), false, mCut, tCut));
            Commands.Add("Paste", new Command("Paste", this,GetMethod("PasteSelection"), false, mPaste, tPaste));
            Commands.Add("Delete", new Command("Delete", this, GetMethod("DeleteSelection"), false, mDelete, tDelete));
            Commands.Add("BringToFront", new Command("BringToFront", this,GetMethod("BringSelectionToFront"), false, mBringToFront, tBringToFront));
            Commands.Add("SendToBack", new Command("SendToBack", this, GetMethod("SendSelectionToBack"), false, mSendToBack, tSendToBack));
            
        }

        private MethodInfo GetMethod(string name)
        {
            // Looks only at private and other non-public instance methods; a name that matches
            // none of them yields a null MethodInfo.
            return this.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }


        private void NewDocument()
        {
            
            // Any open document is closed first; if the user cancels at the save prompt, nothing
            // changes.
            if (!CloseDocument()) return;
            currentDocument = new Document();
            FrmDocumentPropertiesEditor docPropEd = new FrmDocumentPropertiesEditor();
            docPropEd.StartPosition = FormStartPosition.CenterScreen;
            docPropEd.Document = currentDocument;
            // When the dialog is not confirmed, currentDocument already holds the new Document but
            // no editor is opened for it.
            if (docPropEd.ShowDialog() != DialogResult.OK) return;
            DoOpenDocument();
        }

        void currentDocument_SelectedObjectChanged(object sender, EventArgs e)
        {
            // Paste is left out here because it depends on an earlier Copy or Cut, not on the
            // current selection.
            if (currentDocument.Items.SelectionCount == 0)
            {
                 Commands["Delete"].Disable();
                Commands["Copy"].Disable();
                Commands["Cut"].Disable();
                Commands["BringToFront"].Disable();
                Commands["SendToBack"].Disable();
                
            }
            else
            {
                Commands["Delete"].Enable();
                Commands["Copy"].Enable();
                Commands["Cut"].Enable();
                Commands["BringToFront"].Enable();
                Commands["SendToBack"].Enable();
            }
        }

        private void DoOpenDocument()
        {
            // Subscribed on each document that gets opened, so selection changes keep the
            // selection commands in step.
            currentDocument.SelectedObjectChanged += new EventHandler(currentDocument_SelectedObjectChanged);
            editor = new DocumentArea();
            
            editor.Document = currentDocument;
            editor.Size = new Size(100, 100);
            editor.Location = new Point(0,0);
            editor.Dock = DockStyle.Fill;
            
            // The editor fills the content panel because Dock is Fill, whatever size and location
            // were set above.
            toolStripContainer1.ContentPanel.Controls.Add(editor);
            tTools.Enabled = true;
            
            Commands["SaveDocument"].Enable();
            Commands["SaveDocumentAs"].Enable();
            Commands["CloseDocument"].Enable();
            Commands["Print"].Enable();
            Commands["Properties"].Enable();
            
            // The zoom controls are enabled only together with an editor, since their handlers all
            // dereference it.
            tZoom.Enabled = true;
            tZoomIn.Enabled = true;
            tZoomOut.Enabled = true;
            
        }


        private void OpenDocument()
        {
            if (!CloseDocument()) return;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "票务示例 票面文件 (*.tic)|*.tic";
            ofd.InitialDirectory = Application.StartupPath + "\\Documents";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            
            // Stores the chosen path so a later SaveDocument writes back to the same file without
            // asking.
            currentDocument = MapDraw.IO.DocumentManager.Load(ofd.FileName);
            this.documentFileName = ofd.FileName;
            DoOpenDocument();

        }

        /// <summary>
        /// Returns true when the control ends up with no open editor, false when the user cancels
        /// or declines the Save As dialog.
        /// </summary>
        private bool CloseDocument()
        {
            bool closed = false;
            if (currentDocument != null)
            {
                if (currentDocument.IsDirty)
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show("Voulez vous enregistrer les modifications effectu閑s avant d'ouvrir un nouveau document", "Nouveau", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // If saving fails to produce a file, for example because Save As was
                        // cancelled, the close is abandoned and the document stays open.
                        if (!SaveDocument()) return false;
                        DoCloseDocument();
                        closed = true;
                    }
                    else if (result == DialogResult.No)
                    {
                        DoCloseDocument(); closed = true;
                    }
                    else return false;
                }
                else {
                    DoCloseDocument();
                    closed = true;
                }
            }
            else {
                // With no document ever opened this still succeeds; DoCloseDocument returns at
                // once because editor is null.
                DoCloseDocument(); closed = true;
            }
            
            return closed;
        }

        private void DoCloseDocument()
        {
            // Makes a repeat call harmless once the editor is gone.
            if (editor == null) return;
            editor.Dispose();
            toolStripContainer1.ContentPanel.Controls.Remove(editor);
            editor = null;
            documentFileName = null;
            tTools.Enabled = false;
            
            // Disables the eleven document commands, leaving New and Open usable; Undo and Redo
            // are not touched here.
            Commands["SaveDocument"].Disable();
            Commands["SaveDocumentAs"].Disable();
            Commands["CloseDocument"].Disable();
            Commands["Print"].Disable();
            Commands["Properties"].Disable();
            Commands["Delete"].Disable();
            Commands["Copy"].Disable();
            Commands["Cut"].Disable();
            Commands["Paste"].Disable();
            Commands["BringToFront"].Disable();
            Commands["SendToBack"].Disable();

            tZoom.Enabled = false;
            tZoomIn.Enabled = false;
            tZoomOut.Enabled = false;

        }

        private bool SaveDocument()
         {
            if (documentFileName == null)
            {
                // Returns whatever SaveDocumentAs returns, so a cancelled dialog reports false to
                // CloseDocument.
                return SaveDocumentAs();
            }
            else
            {
                MapDraw.IO.DocumentManager.Save(currentDocument, documentFileName);
                return true;

            }
        }

        private bool SaveDocumentAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "票务示例 票面文件 (*.tic)|*.tic";
            sfd.InitialDirectory = Application.StartupPath + "\\Documents";
            if (sfd.ShowDialog() != DialogResult.OK) { return false; }
            MapDraw.IO.DocumentManager.Save(currentDocument, sfd.FileName);
            // Recorded only after a confirmed dialog and a completed save, so later saves reuse
            // this path.
            documentFileName = sfd.FileName;
            sfd.Dispose();
            return true;
            
        }

        private void Print()
        {
            // The selection is cleared before the print engine receives the document.
            currentDocument.Items.UnselectAll();
            printEngine.Document = currentDocument;
            printEngine.ShowDialog();
        }

        private void ShowDocumentProperties()
        {
            FrmDocumentPropertiesEditor docPropEd = new FrmDocumentPropertiesEditor();
            docPropEd.Document = currentDocument;
            docPropEd.ShowDialog();
        }


        private void UndoAction()
        { }
        private void RedoAction()
        { }

        private void CopySelection()
        {
            // Each Copy or Cut enables Paste; PasteSelection disables it again after one paste.
            currentDocument.CopySelection();
            Commands["Paste"].Enable();
        }
        private void CutSelection()
        {
            currentDocument.CutSelection();
            Commands["Paste"].Enable();
        }
        private void PasteSelection()
        {
            currentDocument.Paste();
            Commands["Paste"].Disable();
            editor.Refresh();
        }
        private void DeleteSelection()
        {
            currentDocument.DeleteSelection();
            editor.Refresh();
        }
       

        
        private void BringSelectionToFront()
        {
            currentDocument.MoveSelectionToFront();
            // Refresh on this control repaints its child controls, the editor included.
            this.Refresh();

            
        }
        private void SendSelectionToBack()
        {
            currentDocument.MoveSelectionToBack();
            this.Refresh();
        }
        private void apProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAbout frm = new FrmAbout();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any error while showing the about form is reported in a message box instead of
                // escaping the click handler.
                MessageBox.Show(ex.Message); ;
            }


        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Lets a host that assigned documentFileName before the control loads get that
                // file opened straight away; load errors are shown in a message box.
                if (!string.IsNullOrEmpty(documentFileName))
                {
                    this.currentDocument = MapDraw.IO.DocumentManager.Load(documentFileName);
                    DoOpenDocument();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void tTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Doubles the factor, then shows it with the "0%" format, which multiplies by 100:
                // a zoom of 1 becomes 2 and the box shows "200%".
                editor.Zoom *= 2;
                tZoom.Text = editor.Zoom.ToString("0%");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                // Halves the factor: 1 becomes 0.5, shown as "50%".
                editor.Zoom /= 2;
                tZoom.Text = editor.Zoom.ToString("0%");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Applies typed text on Enter: "150%" loses its percent sign, 150 / 100 gives
                    // 1.5, and that value goes through a string back to float; text that is not a
                    // number throws and is reported in a message box.
                    editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same percent-to-factor conversion as the Enter handler, applied to the
                // text of the picked list entry.
                editor.Zoom = float.Parse((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100).ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


      	/// <summary>
      	/// The runtime's COM registration tool calls methods marked with this attribute when the
      	/// assembly is registered; the work is passed to ComRegistration with the type being
      	/// registered.
      	/// </summary>
      	[ComRegisterFunctionAttribute()]
        public static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Called in the same way when the assembly is unregistered, undoing what Register set up
        /// through ComRegistration.
        /// </summary>
        [ComUnregisterFunctionAttribute()]
        public static void UnRegister(Type t)
        {
            ComRegistration.UnRegisterControl(t);
        }


 
       

    }
}
