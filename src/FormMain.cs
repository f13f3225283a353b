/*
 * Edits a set of templates shown as children of one top tree node that carries the file name.
 * Selecting a child loads that template's parameters and aperture-format rows into the editor
 * controls. Later edits are written back into the TemplateObject held in that node's Tag. New,
 * Open, Save and Exit are only forwarded as events for the owner to handle, while Add and Delete
 * change the tree directly and raise TemplateModified. ShowFile has to build the tree before Add
 * is enabled, and the change handlers are detached while a template is being loaded. CheckMatched
 * is raised after format, required-string or encoding changes, and SetMatched passes the matched
 * aperture numbers back to the aperture editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GALDELIO.Core.UI.Common.CoreResources.Forms;
using GALDELIO.Core.Utility;
using GALDELIO.Core.UI.Common.CoreResources.Controls;
using GALDELIO.Core.UI.Common.CoreResources.Controls.Menu;

using GALDELIO.Protomat.ATE.Core;

namespace GALDELIO.Protomat.ATE
{
    public partial class FormMain : CProBaseForm
    {
        /// <summary>
        /// Raised only through raiseCheckMatched, and only when there is a subscriber and the
        /// aperture editor is not empty.
        /// </summary>
        public event EventHandler CheckMatched;

        public FormMain()
        {
            InitializeComponent();

            // for efficient and simple population of combo
            myEncodingCombo.BeginUpdate();
            myEncodingCombo.Items.Clear();
            // Keeps an encoding if it is single-byte or encodes "a" in at most two bytes; for
            // example UTF-16 needs 2 bytes and is kept, while UTF-32 needs 4 and is dropped.
            foreach(EncodingInfo ei in Encoding.GetEncodings())
            {
                Encoding e = ei.GetEncoding();
                if (e.IsSingleByte || e.GetByteCount("a") <= 2)
                { // single byte or double-byte encoding, no multi byte encoding
                    myEncodingCombo.Items.Add(e);
                }
            }
            // The items are Encoding objects, so getCurrentParameters can cast SelectedItem back
            // to Encoding and showTemplate can select a template's Encoding directly.
            myEncodingCombo.DisplayMember = "EncodingName";
            myEncodingCombo.Sorted = true;
            myEncodingCombo.EndUpdate();

            // Calls must alternate with disableEvents, because two enableEvents calls in a row
            // subscribe each handler twice.
            enableEvents();

            // Typing both combo columns as ApertureType lets getCurrentFormats unbox the cell
            // values straight to the enum.
            myDrawMode.ValueType = typeof(ApertureType);
            myFlashMode.ValueType = typeof(ApertureType);

            // The editor panel stays hidden until a template node is selected, and Remove stays
            // off until the table has a row.
            myTablePanel.Visible = false;
            myRemoveBtn.Enabled = false;

            // Wired here rather than in InitializeComponent, and detached again in OnFormClosing.
            myTreeView.AfterSelect += new TreeViewEventHandler(onSelectionChanged);

            myApertureToolEditor.CommitClicked += new EventHandler(onCommitClicked);
            myApertureToolEditor.RequiredStringChanged += new EventHandler(onRequiredStringChanged);
            myApertureToolEditor.FileOpened += new EventHandler(onApertureFileOpened);

            CloserPressed += new EventHandler<EventArgs>(onCloserPressed);

            // Passing false starts with Save and Save As disabled; with no tree nodes, Add and
            // Delete are disabled as well.
            updateMenuState(false);
        }

        #region Events
        /// <summary>
        /// Attaches the handlers that write control values back into the selected template; both
        /// table events lead to onFormatTableChanged.
        /// </summary>
        private void enableEvents()
        {
            myScale.ValueChanged += new EventHandler(onParamValueChanged);
            myMDigits.ValueChanged += new EventHandler(onParamValueChanged);
            myNDigits.ValueChanged += new EventHandler(onParamValueChanged);

            myFormatTbl.CellValueChanged += new DataGridViewCellEventHandler(onFormatTableChanged);
            myFormatTbl.RowStateChanged += new DataGridViewRowStateChangedEventHandler(onFormatTableChanged);
        }

        /// <summary>
        /// Each -= removes one subscription that matches the same method on this form, undoing one
        /// enableEvents call.
        /// </summary>
        private void disableEvents()
        {
            myScale.ValueChanged -= new EventHandler(onParamValueChanged);
            myMDigits.ValueChanged -= new EventHandler(onParamValueChanged);
            myNDigits.ValueChanged -= new EventHandler(onParamValueChanged);

            myFormatTbl.CellValueChanged -= new DataGridViewCellEventHandler(onFormatTableChanged);
            myFormatTbl.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(onFormatTableChanged);
        }
        #endregion

        #region Menu Events
        public event EventHandler NewDocumentPressed;

        /// <summary>
        /// Forwards the click unchanged; with no subscriber, New does nothing.
        /// </summary>
        private void onNewMenuItemClicked(object sender, EventArgs e)
        {
            if (NewDocumentPressed != null)
            {
                NewDocumentPressed(sender, e);
            }
        }

        /// <summary>
        /// theDefaultState drives only Save and Save As; ShowFile and onSelectionChanged pass true,
        /// and the constructor passes false.
        /// </summary>
        private void updateMenuState(bool theDefaultState)
        {
            // The top node is the file's node, the root of the tree; Add needs a file to be open,
            // and Delete is refused while the selection is that top node.
            TreeNode topNode = myTreeView.Nodes.Count > 0 ? myTreeView.Nodes[0] : null;
            TreeNode selectedNode = myTreeView.SelectedNode;
            bool hasTopNode = topNode != null;
            bool hasSelection = selectedNode != null;
            bool topNodeIsSelected = hasTopNode && hasSelection && topNode.IsSelected;

            myDeleteMenuItem.Enabled = hasSelection && !topNodeIsSelected;
            mySaveMenuItem.Enabled = theDefaultState;
            mySaveAsMenuItem.Enabled = theDefaultState;
            myAddMenuItem.Enabled = hasTopNode;
        }


        /// <summary>
        /// Like New, the Open, Save and Exit clicks only reach the owner through events and do
        /// nothing without a subscriber.
        /// </summary>
        public event EventHandler OpenDocumentPressed;
        private void onOpenMenuItemClicked(object sender, EventArgs e)
        {
            if (OpenDocumentPressed != null)
            {
                OpenDocumentPressed(sender, e);
            }
        }

        public event EventHandler<SaveEventArgs> SavePressed;
        private void onSaveMenuItemClicked(object sender, EventArgs e)
        {
            if (SavePressed != null)
            {
                // Both save items share this handler: the Save item selects SaveMode.Save, and any
                // other sender, that is Save As, selects SaveMode.SaveAs.
                SaveMode mode = sender.Equals(mySaveMenuItem) ? SaveMode.Save : SaveMode.SaveAs;
                SaveEventArgs args = new SaveEventArgs();
                args.Mode = mode;
                SavePressed(sender, args);
            }
        }

        public event EventHandler ExitPressed;
        private void onExitMenuItemClicked(object sender, EventArgs e)
        {
            if (ExitPressed != null)
            {
                ExitPressed(sender, e);
            }
        }

        /// <summary>
        /// Adds a template with a generated unique name under the top node and selects it; without
        /// a loaded tree it does nothing.
        /// </summary>
        private void onAddMenuItemClicked(object sender, EventArgs e)
        {
            TemplateObject newTemplate = null;
            if (myTreeView.Nodes.Count > 0)
            {
                string templateNamePrefix = TranslationController.tr("MSG_TEMPLATE_PREFIX", this);
                int templateSuffix = 0;
                // Counts the existing children whose name starts with the prefix and an
                // underscore, and uses that count as the suffix, raised past the names in use.
                foreach(TreeNode nd in this.myTreeView.Nodes[0].Nodes)
                {
                    if (nd.Text.StartsWith(templateNamePrefix + "_"))
                    {
                        ++templateSuffix;
                    }
                }
                // Example with prefix P and children P_0 and P_2: the count gives 2, P_2 is taken
                // so it rises to 3, and the new name is P_3.
                while (myTreeView.Nodes[0].Nodes.Cast<TreeNode>().Any(nd => nd.Text.Equals(templateNamePrefix + "_" + templateSuffix)))
                {
                    ++templateSuffix;
                }
                newTemplate = new TemplateObject(templateNamePrefix + "_" + templateSuffix);
                TreeNode selectedNode = appendTemplate(myTreeView.Nodes[0], newTemplate);
                if (selectedNode != null)
                {
                    // Setting SelectedNode raises AfterSelect, so onSelectionChanged loads the new
                    // template before TemplateModified is raised.
                    myTreeView.SelectedNode = selectedNode;
                }
                
                // raise modification, no name input possible for easy template here
                if (TemplateModified != null)
                {
                    TemplateModified(sender, e);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole view: the tree, the format rows and the aperture editor are cleared,
        /// then one top node and one child per template are added.
        /// </summary>
        public void ShowFile(string theFileName, IList<TemplateObject> theTemplates)
        {
            this.myTreeView.Nodes.Clear();
            this.myFormatTbl.Rows.Clear();
            this.myApertureToolEditor.Clear();

            TreeNode topNode = this.myTreeView.Nodes.Add(theFileName);
            if (theTemplates != null && theTemplates.Count > 0)
            {
                
                foreach (TemplateObject theTemplate in theTemplates)
                {
                    appendTemplate(topNode, theTemplate);
                }
            }
            // Selecting the first template, or the top node when there is none, raises
            // AfterSelect, which loads it into the editor.
            myTreeView.SelectedNode = topNode.Nodes.Count  > 0 ? topNode.Nodes[0] : topNode;
            updateMenuState(true);
        }

        /// <summary>
        /// Adds nothing and returns null if either argument is null. Tag holds a reference to the
        /// template, so edits made through Tag change the object the caller passed in.
        /// </summary>
        private TreeNode appendTemplate(TreeNode theRoot, TemplateObject aNewTemplate)
        {
            TreeNode node = null;
            if (theRoot != null && aNewTemplate != null)
            {
                node = new TreeNode(aNewTemplate.Name);
                node.Tag = aNewTemplate;
                theRoot.Nodes.Add(node);
            }
            return node;
        }

        private void onDeleteMenuItemClicked(object sender, EventArgs e)
        {
            // Only nodes tagged with a template can be removed, so the top node is kept.
            if (myTreeView.SelectedNode != null && myTreeView.SelectedNode.Tag is TemplateObject)
            {
                TreeNode prev = myTreeView.SelectedNode.Parent;
                TreeNode node = myTreeView.SelectedNode;
                node.Remove();
                if (prev != null && prev.Nodes.Count > 0)
                {
                    // After removal, the last remaining sibling is selected; if none is left, the
                    // selection is not set here.
                    myTreeView.SelectedNode = prev.Nodes[prev.Nodes.Count - 1];
                }
            }

            // Raised whether or not a node was removed.
            if (TemplateModified != null)
            {
                TemplateModified(sender, e);
            }
        }

        private void onAboutMenuItemClicked(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.Show();
        }

        private void onGuideMenuItemClicked(object sender, EventArgs e)
        {

        }
        #endregion

        #region Formatierung
        private void onAddRowPressed(object sender, EventArgs e)
        {
            // Only CellValueChanged is detached while the row is filled, as in onCommitClicked.
            // The new row takes the first item of each combo column and an empty format.
            myFormatTbl.CellValueChanged -= onFormatTableChanged;
            myFormatTbl.Rows.Add(new object[] { myDrawMode.Items[0], myFlashMode.Items[0], "" });
            myFormatTbl.CellValueChanged += onFormatTableChanged;

        }

        /// <summary>
        /// Shared by CellValueChanged, RowStateChanged and direct calls. It copies every row into
        /// the selected template, raises TemplateModified, and then queues the match check.
        /// </summary>
        private void onFormatTableChanged(object sender, EventArgs e)
        {
            // Remove is enabled exactly while at least one row remains; removing the last row
            // turns it off.
            myRemoveBtn.Enabled = (myFormatTbl.Rows.Count >= 1);
            this.saveFormat();
            if (TemplateModified != null)
            {
                TemplateModified(sender, e);
            }

            // BeginInvoke posts the check to the UI message queue, so it runs after the current
            // grid event has returned.
            this.BeginInvoke(new MethodInvoker(() => { raiseCheckMatched(); }));
        }

        private void onRemoveRowPressed(object sender, EventArgs e)
        {
            // Needs a selected row; only the first selected row is removed.
            if (myFormatTbl.Rows.Count > 0 && myFormatTbl.SelectedRows.Count > 0)
            {
                myFormatTbl.Rows.Remove(myFormatTbl.SelectedRows[0]);
                // Mono raises no RowStateChanged once the current row is gone.
                onFormatTableChanged(sender, e);
            }
        }
        #endregion

        #region TemplateEditor Events
        private void onSelectionChanged(object sender, TreeViewEventArgs e)
        {
            // Handlers are detached first so that filling the controls in showTemplate does not
            // write half-loaded values into the template or raise TemplateModified. The
            // SelectionChangeCommitted handlers stay attached because they fire only on user
            // choices, not programmatic ones.
            disableEvents();
            bool templateShown = false;
            this.myApertureToolEditor.Clear();
            // Detached while the editor is cleared and refilled, so setting its RequiredString
            // does not echo back into the text box and template.
            this.myApertureToolEditor.RequiredStringChanged -= new EventHandler(onRequiredStringChanged);
            // True when the selection is not a root-level node, that is, a template child;
            // selecting the top node shows nothing and hides the panel.
            if (!myTreeView.Nodes.Contains(myTreeView.SelectedNode))
            {
                showTemplate(myTreeView.SelectedNode.Tag as TemplateObject);
                templateShown = true;
            }
            myTablePanel.Visible = templateShown;
            enableEvents();
            this.myApertureToolEditor.RequiredStringChanged += new EventHandler(onRequiredStringChanged);
            updateMenuState(true);
        }

        public event EventHandler TemplateModified;
        /// <summary>
        /// Writes the name into both the node text and the template, then replaces the template's
        /// Parameters with a freshly built object.
        /// </summary>
        private void onParamValueChanged(object sender, EventArgs e)
        {
            if (myTreeView.SelectedNode != null && myTreeView.SelectedNode.Tag != null)
            {
                myTreeView.SelectedNode.Text = myTemplateName.Text;
                (myTreeView.SelectedNode.Tag as TemplateObject).Name = myTemplateName.Text;
                (myTreeView.SelectedNode.Tag as TemplateObject).Parameters = this.getCurrentParameters();
            }
            if (TemplateModified != null)
            {
                TemplateModified(sender, e);
            }

        }

        /* ! Aktuellen Zustand holen */

        private TemplateObject.TemplateParameters getCurrentParameters()
        {
            // Reads every parameter control into a new object, or returns null with no selection.
            // Digits are stored as [M, N], the order in which showTemplate reads them back, and
            // Scale is converted from decimal to double.
            TemplateObject.TemplateParameters param = null;
            if (myTreeView.SelectedNode != null)
            {
                param = new TemplateObject.TemplateParameters();
                param.ApertureUnits = (Units)myApertUnits.SelectedItem;
                param.Configuration = (Config)myConfig.SelectedItem;
                param.CoordUnits = (Units)myCoordUnits.SelectedItem;
                param.Digits = new List<int>(new int[] { (int)myMDigits.Value, (int)myNDigits.Value });
                param.Mode = (ViewMode)myCoordMode.SelectedItem;
                param.Scale = (double)myScale.Value;
                param.Zeros = (ViewZeros)myZeros.SelectedItem;
                param.Comment = myComment.Text;
                param.RequiredString = myRequiredString.Text;
                param.Encoding = myEncodingCombo.SelectedItem as Encoding;
            }
            return param;
        }

        private IList<TemplateObject.TemplateApertureFormat> getCurrentFormats()
        {
            // Builds one format per table row in display order: column 0 is draw, 1 is flash, 2 is
            // the format string. It returns an empty list for an empty table and null with no
            // selection.
            IList<TemplateObject.TemplateApertureFormat> formats = null;
            if (myTreeView.SelectedNode != null)
            {
                formats = new List<TemplateObject.TemplateApertureFormat>();
                TemplateObject.TemplateApertureFormat format = null;
                foreach (DataGridViewRow row in myFormatTbl.Rows)
                {
                    format = new TemplateObject.TemplateApertureFormat();
                    format.DrawType = (ApertureType)row.Cells[0].Value;
                    format.FlashType = (ApertureType)row.Cells[1].Value;
                    format.Format = (string)row.Cells[2].Value;
                    formats.Add(format);
                }
            }
            return formats;
        }
        #endregion

        
        #region Datenlogik
        private void showTemplate(TemplateObject theTemplate)
        {
            // A null template leaves the controls unchanged.
            if (theTemplate != null)
            {
                TemplateObject.TemplateParameters param = theTemplate.Parameters;
                IList<TemplateObject.TemplateApertureFormat> formats = theTemplate.Formats;

                myTemplateName.Text = theTemplate.Name;
                myTablePanel.Visible = true;
                myConfig.SelectedItem = param.Configuration;
                myApertUnits.SelectedItem = param.ApertureUnits;
                myScale.Value = param.Scale;
                myCoordMode.SelectedItem = param.Mode;
                myZeros.SelectedItem = param.Zeros;
                myCoordUnits.SelectedItem = param.CoordUnits;
                if (param.Digits != null && param.Digits.Count > 0)
                {
                    // Index 0 goes to M and index 1 to N, matching the order in
                    // getCurrentParameters.
                    myMDigits.Value = param.Digits[0];
                    myNDigits.Value = param.Digits[1];
                }
                myRequiredString.Text = param.RequiredString;
                myComment.Text = param.Comment;
                myEncodingCombo.SelectedItem = param.Encoding;
                // The aperture editor gets the same required string and encoding, so its matching
                // uses the template's settings.
                myApertureToolEditor.RequiredString = param.RequiredString;
                myApertureToolEditor.TemplateEncoding = param.Encoding;
                // Passing false replaces the table rows instead of appending to them.
                addApertureFormatsToTable(formats, false);
            }
        }

        private void addApertureFormatsToTable(IList<TemplateObject.TemplateApertureFormat> theFormats , bool theIsAppend)
        {
            // With theIsAppend false, the rows are cleared before the new formats are added; the
            // match check runs in either case.
            if (!theIsAppend)
            {
                myFormatTbl.Rows.Clear();
            }
            if (theFormats != null)
            {
                foreach(TemplateObject.TemplateApertureFormat format in theFormats)
                {
                    myFormatTbl.Rows.Add(new Object[] { format.DrawType, format.FlashType, format.Format });
                }
            }
            raiseCheckMatched();
        }

        public TemplateObject.TemplateParameters GetCurrentTemplateParams()
        {
            TemplateObject.TemplateParameters param = new TemplateObject.TemplateParameters();
            return param;
        }

        /// <summary>
        /// Returns the templates in tree order, with each Name synced from its node text; returns
        /// null when no file is shown.
        /// </summary>
        public IList<TemplateObject> GetTemplates()
        {
            IList<TemplateObject> templates = null;
            if (myTreeView.Nodes.Count > 0)
            {
                templates = new List<TemplateObject>();
                TemplateObject template = null;
                foreach (TreeNode nd in myTreeView.Nodes[0].Nodes)
                {
                    template = nd.Tag as TemplateObject;
                    template.Name = nd.Text;
                    templates.Add(template);
                }
            }
            return templates;
        }

        public TemplateObject GetCurrentTemplate()
        {
            TemplateObject template = null;
            // Returns null when the selected node's Tag is not a template, as for the top node.
            template = myTreeView.SelectedNode.Tag as TemplateObject;
            if (template != null)
            {
                template.Name = myTreeView.SelectedNode.Text;
            }
            return template;
        }
        
        private void onEncodingChanged(object sender, EventArgs e)
        {
            // The parameters are saved first so the template's Encoding is updated, then the
            // aperture editor gets the same encoding before the check.
            onParamValueChanged(sender, e);
            myApertureToolEditor.TemplateEncoding = myEncodingCombo.SelectedItem as Encoding;
            raiseCheckMatched();
        }

        private void onApertureTableKeyPressed(object sender, KeyPressEventArgs e)
        {
            // Enter in the format table copies all rows into the template.
            if (e.KeyChar == '\r')
            {
                saveFormat();
                if (TemplateModified != null)
                {
                    TemplateModified(sender, e);
                }
            }
        }

        #endregion

        #region New Logic
        public string ApertureListFile
        {
            get
            {
                // Path of the file currently open in the aperture editor.
                return this.myApertureToolEditor.FilePath;
            }
        }

        public void SetMatched(IList<int> theMatchedApeNums)
        {
            this.myApertureToolEditor.SetAsMatched(theMatchedApeNums);
        }
        
        private void onCommitClicked(object sender, EventArgs e)
        {
            // The editor's current format is appended as one row and then stored in the template
            // through saveFormat.
            IList<TemplateObject.TemplateApertureFormat> formats = new List<TemplateObject.TemplateApertureFormat>();
            formats.Add(myApertureToolEditor.ApertureFormatTemplate);
            // Mono raises CellValueChanged for each cell of an added row, before the row's other
            // cells hold a value.
            myFormatTbl.CellValueChanged -= onFormatTableChanged;
            addApertureFormatsToTable(formats, true);
            myFormatTbl.CellValueChanged += onFormatTableChanged;
            saveFormat();
        }

        private void onRequiredStringChanged(object sender, EventArgs e)
        {
            // Copied into the text box first, because getCurrentParameters reads the required
            // string from myRequiredString.
            this.myRequiredString.Text = myApertureToolEditor.RequiredString;
            this.onParamValueChanged(sender, e);
            raiseCheckMatched();
        }

        private void onApertureFileOpened(object sender, EventArgs e)
        {
            // The combo follows the opened file's encoding before the parameters are saved, so the
            // template picks that encoding up.
            this.myEncodingCombo.SelectedItem = this.myApertureToolEditor.FileEncoding;
            this.onParamValueChanged(sender, e);
            raiseCheckMatched();
        }

        private void raiseCheckMatched()
        {
            if (this.CheckMatched != null && !myApertureToolEditor.IsEmpty())
            {
                this.CheckMatched(this, EventArgs.Empty);
            }
        }


        #region merged with FormATE events
        /// <summary>
        /// Enter in any of the three text boxes saves the parameters; in the name box this happens
        /// only if the name is not used by another node.
        /// </summary>
        private void onTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                bool name = true;
                if (sender.Equals(myTemplateName))
                {
                    name = checkValidName();
                }
                if (name)
                {
                    onParamValueChanged(sender, e);
                }
            }
        }

        private void onTextBoxValidating(object sender, CancelEventArgs e)
        {
            if (sender.Equals(myTemplateName))
            {
                if (!checkValidName())
                {
                    // Cancelling Validating keeps focus in the name box and skips saving.
                    e.Cancel = true;
                    return;
                }
            }
            onParamValueChanged(sender, e);
        }

        /// <summary>
        /// Checks the children of every root node; with the single top node, this means every
        /// template.
        /// </summary>
        private bool checkValidName()
        {
            bool success = true;
            foreach (TreeNode nd in myTreeView.Nodes)
            {
                if (!checkValidName(nd))
                {
                    success = false;
                    break;
                }
            }
            return success;
        }

        private bool checkValidName(TreeNode theStartNode)
        {
            bool success = true;
            foreach (TreeNode nd in theStartNode.Nodes)
            {
                if (nd.Nodes.Count > 0)
                {
                    checkValidName(nd);
                }
                // A match on the selected node itself is ignored. For example, with templates A
                // and B and B selected, typing A fails and typing B passes.
                if (nd.Text.Equals(myTemplateName.Text) && !myTreeView.SelectedNode.Equals(nd))
                {
                    CProMessageBox.ShowWarning(TranslationController.tr("TITLE_INVALID_NAME", this), TranslationController.tr("MSG_NAME_EXISTS", this));
                    success = false;
                    break;
                }
            }
            return success;
        }

        private void saveFormat()
        {
            // Replaces the template's Formats with a new list read from the table.
            if (myTreeView.SelectedNode != null && myTreeView.SelectedNode.Tag is TemplateObject)
            {
                (myTreeView.SelectedNode.Tag as TemplateObject).Formats = this.getCurrentFormats();
            }
        }
        #endregion

        #endregion

        #region Closing
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Detached before the base closing runs, so any AfterSelect raised while closing no
            // longer reaches onSelectionChanged.
            myTreeView.AfterSelect -= onSelectionChanged;
            base.OnFormClosing(e);
        }

        private void onCloserPressed(object sender, EventArgs e)
        {
            // Sends the base form's closer button down the same path as the Exit menu, which
            // raises ExitPressed.
            this.onExitMenuItemClicked(sender, EventArgs.Empty);
        }
        #endregion
    }
}
