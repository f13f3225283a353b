using System;
using System.Collections.Generic;
using System.Linq;
using GALDELIO.Protomat.ATE.Core;
using static GALDELIO.Protomat.ATE.Core.TemplateObject;
using System.Windows.Forms;

namespace GALDELIO.Protomat.ATE.Controls
{
    partial class ApertureToolListEditor
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myToddler = new System.Windows.Forms.PictureBox();
            this.myMenu = new System.Windows.Forms.ToolStrip();
            this.myApertListOpenBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myCircleBtn = new ToolTypedToolStripButton();
            this.myOvalBtn = new ToolTypedToolStripButton();
            this.mySquareBtn = new ToolTypedToolStripButton();
            this.myRectangleBtn = new ToolTypedToolStripButton();
            this.myRoundedRectBtn = new ToolTypedToolStripButton();
            this.myBeveledRectBtn = new ToolTypedToolStripButton();
            this.myOctagonBtn = new ToolTypedToolStripButton();
            this.myMarkerBtn = new ToolTypedToolStripButton();
            this.mySpecialBtn = new ToolTypedToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.myDCodeBtn = new ArgumentTypedToolStripButton();
            this.myAArgumentBtn = new ArgumentTypedToolStripButton();
            this.myBArgumentBtn = new ArgumentTypedToolStripButton();
            this.myCArgumentBtn = new ArgumentTypedToolStripButton();
            this.myDArgumentBtn = new ArgumentTypedToolStripButton();
            this.myTextBtn = new ArgumentTypedToolStripButton();
            this.mySkipBtn = new ArgumentTypedToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.myRequiredBtn = new ArgumentTypedToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.myCommitBtn = new System.Windows.Forms.ToolStripButton();
            this.myEraseBtn = new System.Windows.Forms.ToolStripButton();
            this.myUndoBtn = new System.Windows.Forms.ToolStripButton();
            this.myTextBox = new ATERichTextBox();
            this.richTextBoxDoubleClickSelectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myToddler)).BeginInit();
            this.myMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxDoubleClickSelectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 280);
            this.panel1.TabIndex = 37;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.myTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(658, 280);
            this.tableLayoutPanel1.TabIndex = 38;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myToddler);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(15, 274);
            this.panel2.TabIndex = 37;
            // 
            // myToddler
            // 
            this.myToddler.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myToddler.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.toddler;
            this.myToddler.Location = new System.Drawing.Point(3, 35);
            this.myToddler.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.myToddler.Name = "myPicBox";
            this.myToddler.Size = new System.Drawing.Size(10, 10);
            this.myToddler.TabIndex = 36;
            this.myToddler.TabStop = false;
            this.myToddler.Visible = false;
            // 
            // myMenu
            // 
            this.myMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.myMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myApertListOpenBtn,
            this.toolStripSeparator1,
            this.myCircleBtn,
            this.myOvalBtn,
            this.mySquareBtn,
            this.myRectangleBtn,
            this.myRoundedRectBtn,
            this.myBeveledRectBtn,
            this.myOctagonBtn,
            this.myMarkerBtn,
            this.mySpecialBtn,
            this.toolStripSeparator2,
            this.myDCodeBtn,
            this.myAArgumentBtn,
            this.myBArgumentBtn,
            this.myCArgumentBtn,
            this.myDArgumentBtn,
            this.myTextBtn,
            this.mySkipBtn,
            this.toolStripSeparator3,
            this.myRequiredBtn,
            this.toolStripSeparator4,
            this.myCommitBtn,
            this.myEraseBtn,
            this.myUndoBtn});
            this.myMenu.Location = new System.Drawing.Point(0, 0);
            this.myMenu.Name = "myMenu";
            this.myMenu.Size = new System.Drawing.Size(658, 35);
            this.myMenu.TabIndex = 35;
            this.myMenu.Text = "toolStrip1";
            // 
            // myApertListOpenBtn
            // 
            this.myApertListOpenBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myApertListOpenBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.open;
            this.myApertListOpenBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myApertListOpenBtn.Name = "myApertListOpenBtn";
            this.myApertListOpenBtn.Size = new System.Drawing.Size(32, 32);
            this.myApertListOpenBtn.Text = "Open";
            this.myApertListOpenBtn.ToolTipText = "Open Aperture/Tool File";
            this.myApertListOpenBtn.Click += new System.EventHandler(this.onOpenClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // myCircleBtn
            // 
            this.myCircleBtn.CheckOnClick = true;
            this.myCircleBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myCircleBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.circle;
            this.myCircleBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myCircleBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myCircleBtn.Name = "myCircleBtn";
            this.myCircleBtn.Size = new System.Drawing.Size(32, 32);
            this.myCircleBtn.Text = "Circle Tool";
            this.myCircleBtn.ToolType = ApertureType.Circle;
            // 
            // myOvalBtn
            // 
            this.myOvalBtn.CheckOnClick = true;
            this.myOvalBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myOvalBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.oval;
            this.myOvalBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myOvalBtn.Name = "myOvalBtn";
            this.myOvalBtn.Size = new System.Drawing.Size(32, 32);
            this.myOvalBtn.Text = "Oval Tool";
            this.myOvalBtn.ToolType = ApertureType.Oval;
            // 
            // mySquareBtn
            // 
            this.mySquareBtn.CheckOnClick = true;
            this.mySquareBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mySquareBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.square;
            this.mySquareBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mySquareBtn.Name = "mySquareBtn";
            this.mySquareBtn.Size = new System.Drawing.Size(32, 32);
            this.mySquareBtn.Text = "Square Tool";
            this.mySquareBtn.ToolType = ApertureType.Square;
            // 
            // myRectangleBtn
            // 
            this.myRectangleBtn.CheckOnClick = true;
            this.myRectangleBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myRectangleBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.rectangle;
            this.myRectangleBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myRectangleBtn.Name = "myRectangleBtn";
            this.myRectangleBtn.Size = new System.Drawing.Size(32, 32);
            this.myRectangleBtn.Text = "Rectangle Tool";
            this.myRectangleBtn.ToolType = ApertureType.Rectangle;
            // 
            // myRoundedRectBtn
            // 
            this.myRoundedRectBtn.CheckOnClick = true;
            this.myRoundedRectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myRoundedRectBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.rounded_rectangle;
            this.myRoundedRectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myRoundedRectBtn.Name = "myRoundedRectBtn";
            this.myRoundedRectBtn.Size = new System.Drawing.Size(32, 32);
            this.myRoundedRectBtn.Text = "Rounded-Rectangle Tool";
            this.myRoundedRectBtn.ToolType = ApertureType.RoundedRectangle;
            // 
            // myBeveledRectBtn
            // 
            this.myBeveledRectBtn.CheckOnClick = true;
            this.myBeveledRectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myBeveledRectBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.beveled_rectangle;
            this.myBeveledRectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myBeveledRectBtn.Name = "myBeveledRectBtn";
            this.myBeveledRectBtn.Size = new System.Drawing.Size(32, 32);
            this.myBeveledRectBtn.Text = "Beveled-Rectangle Tool";
            this.myBeveledRectBtn.ToolType = ApertureType.BeveledRectangle;
            // 
            // myOctagonBtn
            // 
            this.myOctagonBtn.CheckOnClick = true;
            this.myOctagonBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myOctagonBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.octagon;
            this.myOctagonBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myOctagonBtn.Name = "myOctagonBtn";
            this.myOctagonBtn.Size = new System.Drawing.Size(32, 32);
            this.myOctagonBtn.Text = "Octagon Tool";
            this.myOctagonBtn.ToolType = ApertureType.Octagon;
            // 
            // myMarkerBtn
            // 
            this.myMarkerBtn.CheckOnClick = true;
            this.myMarkerBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myMarkerBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.marker;
            this.myMarkerBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myMarkerBtn.Name = "myMarkerBtn";
            this.myMarkerBtn.Size = new System.Drawing.Size(32, 32);
            this.myMarkerBtn.Text = "Marker Tool";
            this.myMarkerBtn.ToolType = ApertureType.Marker;
            // 
            // mySpecialBtn
            // 
            this.mySpecialBtn.CheckOnClick = true;
            this.mySpecialBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mySpecialBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.special;
            this.mySpecialBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mySpecialBtn.Name = "mySpecialBtn";
            this.mySpecialBtn.Size = new System.Drawing.Size(32, 32);
            this.mySpecialBtn.Text = "Special Tool";
            this.mySpecialBtn.ToolType = ApertureType.Special;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // myDCodeBtn
            // 
            this.myDCodeBtn.CheckOnClick = true;
            this.myDCodeBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myDCodeBtn.Enabled = false;
            this.myDCodeBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Code;
            this.myDCodeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myDCodeBtn.Name = "myDCodeBtn";
            this.myDCodeBtn.Size = new System.Drawing.Size(32, 32);
            this.myDCodeBtn.Text = "D-Code";
            this.myDCodeBtn.CheckStateChanged += new System.EventHandler(this.onArgumentBtnCheckedChanged);
            this.myDCodeBtn.Color = System.Drawing.Color.Red;
            this.myDCodeBtn.Type = ArgumentTypedToolStripButton.ArgumentType.DCode;
            // 
            // myAArgumentBtn
            // 
            this.myAArgumentBtn.CheckOnClick = true;
            this.myAArgumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myAArgumentBtn.Enabled = false;
            this.myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.A_Argument;
            this.myAArgumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myAArgumentBtn.Name = "myAArgumentBtn";
            this.myAArgumentBtn.Size = new System.Drawing.Size(32, 32);
            this.myAArgumentBtn.Text = "A-Argument";
            this.myAArgumentBtn.CheckStateChanged += new System.EventHandler(this.onArgumentBtnCheckedChanged);
            this.myAArgumentBtn.Color = System.Drawing.Color.Fuchsia;
            this.myAArgumentBtn.Type = ArgumentTypedToolStripButton.ArgumentType.AArgument;
            // 
            // myBArgumentBtn
            // 
            this.myBArgumentBtn.CheckOnClick = true;
            this.myBArgumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myBArgumentBtn.Enabled = false;
            this.myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.B_Argument;
            this.myBArgumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myBArgumentBtn.Name = "myBArgumentBtn";
            this.myBArgumentBtn.Size = new System.Drawing.Size(32, 32);
            this.myBArgumentBtn.Text = "B-Argument";
            this.myBArgumentBtn.CheckStateChanged += new System.EventHandler(this.onArgumentBtnCheckedChanged);
            this.myBArgumentBtn.Color = System.Drawing.Color.Violet;
            this.myBArgumentBtn.Type = ArgumentTypedToolStripButton.ArgumentType.BArgument;
            // 
            // myCArgumentBtn
            // 
            this.myCArgumentBtn.CheckOnClick = true;
            this.myCArgumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myCArgumentBtn.Enabled = false;
            this.myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.C_Argument;
            this.myCArgumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myCArgumentBtn.Name = "myCArgumentBtn";
            this.myCArgumentBtn.Size = new System.Drawing.Size(32, 32);
            this.myCArgumentBtn.Text = "C-Argument";
            this.myCArgumentBtn.CheckStateChanged += new System.EventHandler(this.onArgumentBtnCheckedChanged);
            this.myCArgumentBtn.Color = System.Drawing.Color.Goldenrod;
            this.myCArgumentBtn.Type = ArgumentTypedToolStripButton.ArgumentType.CArgument;
            // 
            // myDArgumentBtn
            // 
            this.myDArgumentBtn.CheckOnClick = true;
            this.myDArgumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myDArgumentBtn.Enabled = false;
            this.myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
            this.myDArgumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myDArgumentBtn.Name = "myDArgumentBtn";
            this.myDArgumentBtn.Size = new System.Drawing.Size(32, 32);
            this.myDArgumentBtn.Text = "D-Argument";
            this.myDArgumentBtn.CheckStateChanged += new System.EventHandler(this.onArgumentBtnCheckedChanged);
            this.myDArgumentBtn.Color = System.Drawing.Color.YellowGreen;
            this.myDArgumentBtn.Type = ArgumentTypedToolStripButton.ArgumentType.DArgument;
            // 
            // myTextBtn
            // 
            this.myTextBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myTextBtn.Enabled = false;
            this.myTextBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.Txt_Argument;
            this.myTextBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myTextBtn.Name = "myTextBtn";
            this.myTextBtn.Size = new System.Drawing.Size(32, 32);
            this.myTextBtn.Text = "Embeded Text";
            this.myTextBtn.Click += new System.EventHandler(this.onDescriptionOrSkipClicked);
            this.myTextBtn.Color = System.Drawing.Color.DodgerBlue;
            this.myTextBtn.Type = ArgumentTypedToolStripButton.ArgumentType.Text;
            // 
            // mySkipBtn
            // 
            this.mySkipBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mySkipBtn.Enabled = false;
            this.mySkipBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.Skip_Argument;
            this.mySkipBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mySkipBtn.Name = "mySkipBtn";
            this.mySkipBtn.Size = new System.Drawing.Size(32, 32);
            this.mySkipBtn.Text = "Skip";
            this.mySkipBtn.Click += new System.EventHandler(this.onDescriptionOrSkipClicked);
            this.mySkipBtn.Color = System.Drawing.Color.Green;
            this.mySkipBtn.Type = ArgumentTypedToolStripButton.ArgumentType.Skip;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // myRequiredBtn
            // 
            this.myRequiredBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myRequiredBtn.Enabled = false;
            this.myRequiredBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.required;
            this.myRequiredBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myRequiredBtn.Name = "myRequaredBtn";
            this.Size = new System.Drawing.Size(32, 32);
            this.myRequiredBtn.Text = "Required string";
            this.myRequiredBtn.Click += new System.EventHandler(this.onRequiredClicked);
            this.myRequiredBtn.Color = System.Drawing.Color.MistyRose;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // myCommitBtn
            // 
            this.myCommitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myCommitBtn.Enabled = false;
            this.myCommitBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.commit;
            this.myCommitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myCommitBtn.Name = "myCommitBtn";
            this.myCommitBtn.Size = new System.Drawing.Size(32, 32);
            this.myCommitBtn.Text = "Commit";
            this.myCommitBtn.Click += new System.EventHandler(this.onCommitClicked);
            // 
            // myEraseBtn
            // 
            this.myEraseBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myEraseBtn.Enabled = false;
            this.myEraseBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myEraseBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.erase;
            this.myEraseBtn.Name = "myEraseBtn";
            this.myEraseBtn.Size = new System.Drawing.Size(23, 4);
            this.myEraseBtn.Text = "Erase";
            this.myEraseBtn.Click += new System.EventHandler(this.onEraseClicked);
            // 
            // myUndoBtn
            // 
            this.myUndoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myUndoBtn.Enabled = false;
            this.myUndoBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.undo;
            this.myUndoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myUndoBtn.Name = "myUndoBtn";
            this.myUndoBtn.Size = new System.Drawing.Size(32, 32);
            this.myUndoBtn.Text = "Undo";
            this.myUndoBtn.Click += new System.EventHandler(this.onUndoClicked);
            // 
            // myTextBox
            // 
            this.myTextBox.BackColor = System.Drawing.Color.White;
            this.myTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTextBox.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.myTextBox.Location = new System.Drawing.Point(21, 3);
            this.myTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.myTextBox.Name = "myTextBox";
            this.myTextBox.ReadOnly = true;
            this.myTextBox.Size = new System.Drawing.Size(634, 274);
            this.myTextBox.TabIndex = 36;
            this.myTextBox.Text = "";
            this.myTextBox.WordWrap = false;
            this.myTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            this.myTextBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.onMouseMove);
            this.myTextBox.VScroll += new System.EventHandler(this.onScrolled);
            this.myTextBox.SizeChanged += new System.EventHandler(this.onScrolled);
            // 
            // ApertureToolListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myMenu);
            this.Name = "ApertureToolListEditor";
            this.Size = new System.Drawing.Size(658, 315);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myToddler)).EndInit();
            this.myMenu.ResumeLayout(false);
            this.myMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxDoubleClickSelectionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public event System.EventHandler FileOpened;
        #endregion

        internal class MarkedEntry
        {
            public ArgumentTypedToolStripButton.ArgumentType Type;
            public int StartIndex;
            public int EndIndex;
            public string Text;
            public int Length => EndIndex - StartIndex + 1;
        }
        public event System.EventHandler CommitClicked;
        public event System.EventHandler RequiredStringChanged;

        System.Drawing.Color EditableColor = System.Drawing.Color.MintCream;
        System.Drawing.Color DefaultColor = System.Drawing.Color.White;
        System.Drawing.Color DisabledColor = System.Drawing.Color.LightGray;
        System.Drawing.Color RequiredStringColor = System.Drawing.Color.MistyRose;

        int myCurrentLineInd = UIController.InvalidInd;
        int myEditLineInd = UIController.InvalidInd;
        int myRequiredLineInd = UIController.InvalidInd;
        ToolTypedToolStripButton myCheckedToolBtn;
        int myParamsCount;
        IList<MarkedEntry> myMarkedObjs;
        System.Collections.Stack myUndoStack;
        bool myUndoInActive;
        IList<int> myMatchedLines;

        public string FilePath { get { return myFilePath; } }
        public System.Text.Encoding FileEncoding { get { return myEncoding; } }
        public System.Text.Encoding TemplateEncoding
        {
            get { return myTemplateEncoding; }
            set
            {
                myTemplateEncoding = value;
                if (!string.IsNullOrEmpty(myFilePath) && myEncoding != myTemplateEncoding)
                {
                    loadFileContent(myFilePath, myTemplateEncoding);
                }
            }
        }

        string myFilePath;
        System.Text.Encoding myEncoding;
        System.Text.Encoding myTemplateEncoding;
        public bool IsEmpty() { return string.IsNullOrEmpty(myTextBox.Text); }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApertureToolListEditor()
        {
            InitializeComponent();
            enableToolMenu(false);

            myMarkedObjs = new List<MarkedEntry>();
            myUndoStack = new System.Collections.Stack();
            myUndoInActive = false;

            myFilePath = null;
            myEncoding = System.Text.Encoding.Default;
            myMatchedLines = new List<int>();

            myCircleBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myOvalBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            mySquareBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myRectangleBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myRoundedRectBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myBeveledRectBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myMarkerBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            mySpecialBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
            myOctagonBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
        }

        TemplateApertureFormat myApertureTemplateFormat;
        public TemplateApertureFormat ApertureFormatTemplate { get { return myApertureTemplateFormat; } }

        private void clearEditLine()
        {
            enableArgumentMenu(false, true);

            myMarkedObjs.Clear();
            myEraseBtn.Enabled = false;
            myUndoBtn.Enabled = false;
            myUndoStack.Clear();

            if (myCheckedToolBtn != null)
            {
                myCheckedToolBtn.CheckedChanged -= new System.EventHandler(onToolBtnCheckStateChanged);
                myCheckedToolBtn.Checked = false;
                myCheckedToolBtn.CheckedChanged += new System.EventHandler(onToolBtnCheckStateChanged);
                myCheckedToolBtn = null;
            }

            myTextBox.ChangeLineBackground(myEditLineInd, DefaultColor);

            myEditLineInd = UIController.InvalidInd;
            myApertureTemplateFormat = null;
        }

        public void Clear()
        {
            clearEditLine();

            myTextBox.ChangeLineBackground(myRequiredLineInd, DefaultColor);
            myTextBox.ChangeLineBackground(myMatchedLines, DefaultColor);
            myMatchedLines.Clear();

            myRequiredLineInd = UIController.InvalidInd;
            enableToolMenu(false);
        }

        private void onOpenClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult aDlgResult = System.Windows.Forms.DialogResult.Yes;
            if (myEditLineInd != UIController.InvalidInd)
            {
                aDlgResult = GALDELIO.Core.UI.Common.CoreResources.Forms.CProMessageBox.ShowDialog(
                    GALDELIO.Core.Utility.TranslationController.tr("TITLE_OPEN_FILE", this),
                    GALDELIO.Core.Utility.TranslationController.tr("MSG_DISCARD_CHANGES_CONFIRMATION", this),
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            }
            if (aDlgResult == System.Windows.Forms.DialogResult.Yes)
            {
                myTextBox.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                GALDELIO.Core.OCC.Common.FileDialogEx aDlg = new GALDELIO.Core.OCC.Common.FileDialogEx();
                aDlg.IsOpenFileDialog = true;
                aDlg.Filter = GALDELIO.Core.Utility.TranslationController.tr("MSG_FILTER_ALL", this);
                aDlg.RestoreDirectory = true;
                if (!aDlg.ShowDialog()) { return; }

                try
                {
                    Clear();
                    loadFileContent(aDlg.FileName, myTemplateEncoding);
                }
                catch (System.Exception exc)
                {
                    GALDELIO.Core.UI.Common.CoreResources.Forms.CProMessageBox.ShowException(exc);
                    return;
                }
                myFilePath = aDlg.FileName;
                bool aIsEditable = !IsEmpty();
                enableToolMenu(aIsEditable);
                myCurrentLineInd = UIController.InvalidInd;
                updateToddlerPosition();
                myTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;

                if (FileOpened != null) { FileOpened(sender, e); }
            }
        }
        private void loadFileContent(string theInitialFile, System.Text.Encoding theCodePage)
        {
            System.IO.StreamReader aReader = new System.IO.StreamReader(theInitialFile, theCodePage);
            string aContent = aReader.ReadToEnd();
            myEncoding = aReader.CurrentEncoding;
            aReader.Close();

            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(w*)\r{2,}\n(w*)");
            re.IsMatch(aContent);
            aContent = re.Replace(aContent, "$1\r$2");
            re = new System.Text.RegularExpressions.Regex(@"(w*)\n\r+(w*)");
            re.IsMatch(aContent);
            aContent = re.Replace(aContent, "$1\n$2");
            re = new System.Text.RegularExpressions.Regex(@"(w*)\n+\r(w*)");
            re.IsMatch(aContent);
            aContent = re.Replace(aContent, "$1\r$2");
            re = new System.Text.RegularExpressions.Regex(@"(w*)\r(?!\n)(w*)");
            re.IsMatch(aContent);
            aContent = re.Replace(aContent, "$1\r\n$2");
            myTextBox.Text = aContent;
        }

        #region Text box events
        private void onMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(myTextBox.Text)) { return; }
            int aLineInd = myTextBox.GetLineFromCharIndex(myTextBox.SelectionStart);

            System.Windows.Forms.DialogResult aDlgResult = System.Windows.Forms.DialogResult.Yes;
            if (myEditLineInd != UIController.InvalidInd)
            {
                if (aLineInd != myEditLineInd)
                {
                    aDlgResult = GALDELIO.Core.UI.Common.CoreResources.Forms.CProMessageBox.ShowDialog(
                                        GALDELIO.Core.Utility.TranslationController.tr("TITLE_OPEN_FILE", this),
                                        GALDELIO.Core.Utility.TranslationController.tr("MSG_DISCARD_CHANGES_CONFIRMATION", this),
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (aDlgResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        myCheckedToolBtn.Checked = false;
                    }
                }
            }
            if (aDlgResult == System.Windows.Forms.DialogResult.Yes)
            {
                myCurrentLineInd = aLineInd;

                bool aIsMatched = (myMatchedLines != null && myMatchedLines.Contains(aLineInd)) || aLineInd == myRequiredLineInd;
                enableToolMenu(!aIsMatched);
                updateToddlerPosition();
            }
        }

        private void onMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int aCharInd = myTextBox.GetCharIndexFromPosition(e.Location);
            int aLineInd = myTextBox.GetLineFromCharIndex(aCharInd);
            if (aLineInd == myEditLineInd)
            {
                myTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            }
            else
            {
                myTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void onScrolled(object sender, System.EventArgs e)
        {
            updateToddlerPosition();
        }

        private void updateToddlerPosition()
        {
            if (!string.IsNullOrEmpty(myTextBox.Text) && myCurrentLineInd != UIController.InvalidInd)
            {
                int aCharInd = myTextBox.GetFirstCharIndexFromLine(myCurrentLineInd);
                int vYPosition;
                System.Drawing.Point aPostions = myTextBox.GetPositionFromCharIndex(aCharInd);
                vYPosition = aPostions.Y;
                myToddler.Location = new System.Drawing.Point(myToddler.Location.X, vYPosition + 3);
                myToddler.Show();
            }
            else
            {
                myToddler.Visible = false;
            }
        }
        #endregion

        private void updateArgumentImages(ApertureType theType)
        {
            enableArgumentMenu(false, true);
            switch (theType)
            {
                case ApertureType.Circle:
                case ApertureType.Octagon:
                    {
                        myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.diameter;
                        myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.B_Argument;
                        myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.C_Argument;
                        myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
                        myParamsCount = 2;
                        break;
                    }
                case ApertureType.Rectangle:
                case ApertureType.Oval:
                    {
                        myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.X_Argument;
                        myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.Y_Argument;
                        myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.C_Argument;
                        myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
                        myParamsCount = 3;
                        break;
                    }
                case ApertureType.Square:
                case ApertureType.Marker:
                    {
                        myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.X_Argument;
                        myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.B_Argument;
                        myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.C_Argument;
                        myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
                        myParamsCount = 2;
                        break;
                    }
                case ApertureType.RoundedRectangle:
                case ApertureType.BeveledRectangle:
                    {
                        myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.X_Argument;
                        myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.Y_Argument;
                        myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.radius;
                        myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
                        myParamsCount = 5;
                        break;
                    }
                case ApertureType.Special:
                    {
                        myAArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.A_Argument;
                        myBArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.B_Argument;
                        myCArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.C_Argument;
                        myDArgumentBtn.Image = global::GALDELIO.Protomat.ATE.Properties.Resources.D_Argument;
                        myParamsCount = 5;
                        break;
                    }
                default:
                    break;
            }
        }

        private void enableToolMenu(bool theState)
        {
            myCircleBtn.Enabled = theState;
            myOvalBtn.Enabled = theState;
            mySquareBtn.Enabled = theState;
            myRectangleBtn.Enabled = theState;
            myOctagonBtn.Enabled = theState;
            myRoundedRectBtn.Enabled = theState;
            myBeveledRectBtn.Enabled = theState;
            mySpecialBtn.Enabled = theState;
            myMarkerBtn.Enabled = theState;
            myRequiredBtn.Enabled = theState;
        }

        private void enableArgumentMenu(bool theState, bool theToUncheck)
        {
            if (theToUncheck)
            {
                myAArgumentBtn.Checked = !theToUncheck;
                myBArgumentBtn.Checked = !theToUncheck;
                myCArgumentBtn.Checked = !theToUncheck;
                myDArgumentBtn.Checked = !theToUncheck;
                myDCodeBtn.Checked = !theToUncheck;
            }

            enableNumericArgumentMenu(theState);
            if (!myDCodeBtn.Checked) { myDCodeBtn.Enabled = theState; }
            myTextBtn.Enabled = theState;
            mySkipBtn.Enabled = theState;
        }

        private void onToolBtnCheckStateChanged(object sender, System.EventArgs e)
        {
            #region Change text selection event
            myTextBox.SelectionChanged -= onSelectionChanged;
            #endregion

            if (sender.Equals(myCheckedToolBtn))
            {
                clearEditLine();
                return;
            }

            if (myCheckedToolBtn != null)
            {
                myCheckedToolBtn.CheckedChanged -= onToolBtnCheckStateChanged;
                myCheckedToolBtn.Checked = false;
                myCheckedToolBtn.CheckedChanged += onToolBtnCheckStateChanged;
            }

            myCheckedToolBtn = sender as ToolTypedToolStripButton;

            if (myEditLineInd == UIController.InvalidInd)
            {
                myEditLineInd = myCurrentLineInd;
            }
            myTextBox.ChangeLineBackground(myEditLineInd, EditableColor);

            updateArgumentImages(myCheckedToolBtn.ToolType);

            #region Undo/Erase operation
            myMarkedObjs.Clear();
            myUndoStack.Clear();
            myEraseBtn.Enabled = myUndoBtn.Enabled = true;
            myUndoStack.Push(new KeyValuePair<object, MarkedEntry>(sender, null));
            #endregion

            #region Change text selection event
            myTextBox.SelectionChanged += onSelectionChanged;
            #endregion
        }

        private void onArgumentBtnCheckedChanged(object sender, System.EventArgs e)
        {
            ArgumentTypedToolStripButton aCheckedBtn = sender as ArgumentTypedToolStripButton;
            MarkedEntry aMarkEntry = null;
            if (aCheckedBtn.Checked == true)
            {
                aMarkEntry = new MarkedEntry()
                {
                    Type = aCheckedBtn.Type
                    ,
                    StartIndex = myTextBox.SelectionStart
                    ,
                    EndIndex = myTextBox.SelectionStart + myTextBox.SelectedText.Length - 1
                    ,
                    Text = myTextBox.SelectedText
                };

                myMarkedObjs.Add(aMarkEntry);
                myTextBox.ChangeSelectionBackground(aCheckedBtn.Color);
                --myParamsCount;
            }
            else
            {
                ++myParamsCount;
                MarkedEntry vFoundMarkedElem = myMarkedObjs.First(entry => entry.Type == aCheckedBtn.Type);
                if (vFoundMarkedElem != null)
                {
                    myTextBox.ChangeBackground(vFoundMarkedElem.StartIndex, vFoundMarkedElem.Length, EditableColor);
                    myMarkedObjs.Remove(vFoundMarkedElem);
                    aMarkEntry = vFoundMarkedElem;
                }
            }

            myCommitBtn.Enabled = (myParamsCount == 0);

            #region Undo/Erase operation
            if (!myUndoInActive)
            {
                myUndoStack.Push(new KeyValuePair<object, MarkedEntry>(sender, aMarkEntry));
            }
            #endregion
        }

        private void onDescriptionOrSkipClicked(object sender, System.EventArgs e)
        {
            ArgumentTypedToolStripButton aCheckedBtn = sender as ArgumentTypedToolStripButton;

            #region Undo operation
            if (myUndoInActive)
            {
                MarkedEntry vFoundMarkedElem = myMarkedObjs.First(entry => entry.StartIndex == myTextBox.SelectionStart && entry.Type == aCheckedBtn.Type);
                if (vFoundMarkedElem != null)
                {
                    myTextBox.ChangeBackground(vFoundMarkedElem.StartIndex, vFoundMarkedElem.Length, EditableColor);
                    myMarkedObjs.Remove(vFoundMarkedElem);
                    return;
                }
            }
            #endregion
            else if (myTextBox.SelectedText != null)
            {
                MarkedEntry aMarkEntry = new MarkedEntry()
                {
                    Type = aCheckedBtn.Type
                    ,
                    StartIndex = myTextBox.SelectionStart
                    ,
                    EndIndex = myTextBox.SelectionStart + myTextBox.SelectedText.Length - 1
                    ,
                    Text = myTextBox.SelectedText
                };
                myMarkedObjs.Add(aMarkEntry);
                myTextBox.ChangeSelectionBackground(aCheckedBtn.Color);

                #region Undo/Erase operation
                myUndoStack.Push(new KeyValuePair<object, MarkedEntry>(sender, aMarkEntry));
                #endregion
            }
        }

        private void onRequiredClicked(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult aDlgResult = System.Windows.Forms.DialogResult.Yes;
            if (myRequiredLineInd != UIController.InvalidInd)
            {
                if (myCurrentLineInd != myRequiredLineInd)
                {
                    aDlgResult = GALDELIO.Core.UI.Common.CoreResources.Forms.CProMessageBox.ShowDialog(
                                        GALDELIO.Core.Utility.TranslationController.tr("TITLE_SETUP_STRING", this),
                                        GALDELIO.Core.Utility.TranslationController.tr("MSG_REPLACE_REQUIRED_STRING_CONFIRMATION", this),
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                }
            }
            if (aDlgResult == System.Windows.Forms.DialogResult.Yes)
            {
                RequiredString = myTextBox.Lines[myCurrentLineInd];
            }
        }

        public string RequiredString
        {
            get
            {
                string aRequiredString = string.Empty;
                if (myRequiredLineInd != UIController.InvalidInd)
                {
                    aRequiredString = myTextBox.Lines[myRequiredLineInd];
                }
                return aRequiredString;
            }
            set
            {
                myTextBox.ChangeLineBackground(myRequiredLineInd, DefaultColor);

                myRequiredLineInd = myTextBox.FindLineIndex(value);
                bool aStateState = (myRequiredLineInd == UIController.InvalidInd || myRequiredLineInd == myCurrentLineInd || myCurrentLineInd == UIController.InvalidInd);
                if (aStateState && myCheckedToolBtn != null)
                {
                    myCheckedToolBtn.Checked = false;
                }
                enableToolMenu(!aStateState);
                myTextBox.ChangeLineBackground(myRequiredLineInd, RequiredStringColor);

                if (RequiredStringChanged != null) { RequiredStringChanged(this, new System.EventArgs()); }
            }
        }

        private void onCommitClicked(object sender, System.EventArgs e)
        {
            myApertureTemplateFormat = new TemplateApertureFormat();
            setFormatToTemplate();
            setTypesToTemplate();

            if (CommitClicked != null) { CommitClicked(sender, e); }
            myCheckedToolBtn.Checked = false;
        }

        private void setFormatToTemplate()
        {
            if (myApertureTemplateFormat == null) { return; }

            Dictionary<ATERichTextBox.TextWord, IList<MarkedEntry>> sortedByWordsEntries = sortByWords(ref myMarkedObjs);
            IList<IList<MarkedEntry>> allWordsInformation = new List<IList<MarkedEntry>>();

            foreach (KeyValuePair<ATERichTextBox.TextWord, IList<MarkedEntry>> entry in sortedByWordsEntries)
            {
                IList<MarkedEntry> notIndicated = entry.Value;
                markNotIndicated(entry.Key, ref notIndicated);
                allWordsInformation.Add(notIndicated);
            }

            string resultApertureFormat = null;
            foreach (IList<MarkedEntry> oneWordInfo in allWordsInformation)
            {
                resultApertureFormat += " " + generateFormatString(oneWordInfo);
            }
            resultApertureFormat = resultApertureFormat.Remove(0, 1);
            myApertureTemplateFormat.Format = '"' + resultApertureFormat + '"';
        }

        private void markNotIndicated(ATERichTextBox.TextWord aWord, ref IList<MarkedEntry> aMarkedEntries)
        {
            IList<MarkedEntry> vNotIndicatedEntries = new List<MarkedEntry>();
            int vMarkedIndex = 0;

            for (int i = aWord.StartInd; i <= aWord.EndInd;)
            {
                MarkedEntry vEntry = null;
                if (aMarkedEntries == null || vMarkedIndex >= aMarkedEntries.Count)
                {
                    vEntry = new MarkedEntry()
                    {
                        Type = ArgumentTypedToolStripButton.ArgumentType.Skip
                        ,
                        StartIndex = i
                        ,
                        EndIndex = aWord.EndInd
                        ,
                        Text = myTextBox.Text.Substring(i, aWord.EndInd - i + 1)
                    };

                    i = aWord.EndInd + 1;
                }
                else
                {
                    vEntry = aMarkedEntries[vMarkedIndex];
                    if (vEntry.StartIndex - i > 0)
                    {
                        vNotIndicatedEntries.Add(new MarkedEntry()
                        {
                            Type = ArgumentTypedToolStripButton.ArgumentType.Skip
                            ,
                            StartIndex = i
                            ,
                            EndIndex = vEntry.StartIndex - 1
                            ,
                            Text = myTextBox.Text.Substring(i, vEntry.StartIndex - i)
                        });
                    }
                    i = aMarkedEntries[vMarkedIndex].EndIndex + 1;
                    ++vMarkedIndex;
                }

                vNotIndicatedEntries.Add(vEntry);
            }

            aMarkedEntries = vNotIndicatedEntries;
        }

        private Dictionary<ATERichTextBox.TextWord, IList<MarkedEntry>> sortByWords(ref IList<MarkedEntry> theEntries)
        {
            IList<ATERichTextBox.TextWord> vAllWords = myTextBox.GetWords(myEditLineInd);
            Dictionary<ATERichTextBox.TextWord, IList<MarkedEntry>> vWords2IndEntries = new Dictionary<ATERichTextBox.TextWord, IList<MarkedEntry>>(vAllWords.Count);
            foreach (ATERichTextBox.TextWord aWord in vAllWords) { vWords2IndEntries.Add(aWord, null); }

            sortByStartIndex(ref theEntries);

            int vWordInd = 0;
            foreach (MarkedEntry aEntry in theEntries)
            {
                for (; vWordInd < vAllWords.Count; ++vWordInd)
                {
                    if (vAllWords[vWordInd].Contains(aEntry.StartIndex))
                    {
                        if (vWords2IndEntries[vAllWords[vWordInd]] == null) { vWords2IndEntries[vAllWords[vWordInd]] = new List<MarkedEntry>(); }
                        vWords2IndEntries[vAllWords[vWordInd]].Add(aEntry);
                        break;
                    }
                }
            }
            return vWords2IndEntries;
        }

        private void sortByStartIndex(ref IList<MarkedEntry> theObjectsList)
        {
            SortedDictionary<int, MarkedEntry> vSortedEntries = new SortedDictionary<int, MarkedEntry>();
            foreach (MarkedEntry aEntry in theObjectsList)
            {
                vSortedEntries.Add(aEntry.StartIndex, aEntry);
            }
            theObjectsList = vSortedEntries.Values.ToList();
        }

        private string generateFormatString(IList<MarkedEntry> theMarkedEntries)
        {
            string vResult = null;
            foreach (MarkedEntry aEntry in theMarkedEntries)
            {
                switch (aEntry.Type)
                {
                    case ArgumentTypedToolStripButton.ArgumentType.AArgument: vResult += "%a"; break;
                    case ArgumentTypedToolStripButton.ArgumentType.BArgument: vResult += "%b"; break;
                    case ArgumentTypedToolStripButton.ArgumentType.CArgument: vResult += "%c"; break;
                    case ArgumentTypedToolStripButton.ArgumentType.DArgument: vResult += "%d"; break;
                    case ArgumentTypedToolStripButton.ArgumentType.DCode:
                        {
                            int vIndex = aEntry.Length;
                            while (vIndex > 0 && char.IsDigit(aEntry.Text[vIndex - 1])) { --vIndex; }
                            vResult += aEntry.Text.Substring(0, vIndex) + "%%";
                            break;
                        }
                    case ArgumentTypedToolStripButton.ArgumentType.Text: vResult += aEntry.Text; break;
                    case ArgumentTypedToolStripButton.ArgumentType.Skip: vResult += (theMarkedEntries.Count == 1) ? "%s" : '[' + aEntry.Text + ']'; break;
                }
            }
            return vResult;
        }

        private void setTypesToTemplate()
        {
            if (myApertureTemplateFormat == null) { return; }
            myApertureTemplateFormat.DrawType = ApertureType.DarkRegionEnd;
            myApertureTemplateFormat.FlashType = ApertureType.DarkRegionEnd;
            switch (myCheckedToolBtn.ToolType)
            {
                case ApertureType.Circle:
                    {
                        myApertureTemplateFormat.DrawType = ApertureType.Circle;
                        myApertureTemplateFormat.FlashType = ApertureType.Circle;
                        break;
                    }
                case ApertureType.BeveledRectangle: myApertureTemplateFormat.FlashType = ApertureType.BeveledRectangle; break;
                case ApertureType.Marker: myApertureTemplateFormat.FlashType = ApertureType.Marker; break;
                case ApertureType.Octagon: myApertureTemplateFormat.FlashType = ApertureType.Octagon; break;
                case ApertureType.Oval: myApertureTemplateFormat.FlashType = ApertureType.Oval; break;
                case ApertureType.Rectangle: myApertureTemplateFormat.FlashType = ApertureType.Rectangle; break;
                case ApertureType.RoundedRectangle: myApertureTemplateFormat.FlashType = ApertureType.RoundedRectangle; break;
                case ApertureType.Special: myApertureTemplateFormat.FlashType = ApertureType.Special; break;
                case ApertureType.Square:
                    {
                        myApertureTemplateFormat.DrawType = ApertureType.Square;
                        myApertureTemplateFormat.FlashType = ApertureType.Square;
                        break;
                    }
                default: break;
            }
        }

        private void onEraseClicked(object sender, System.EventArgs e)
        {
            myCheckedToolBtn.Checked = false;
        }

        private void onUndoClicked(object sender, System.EventArgs e)
        {
            if (myUndoStack != null && myUndoStack.Count > 0)
            {
                try
                {
                    KeyValuePair<object, MarkedEntry> vKeyValuePair = (KeyValuePair<object, MarkedEntry>)myUndoStack.Pop();
                    if (vKeyValuePair.Key != null)
                    {
                        ToolStripButton vUndoButtons = (ToolStripButton)vKeyValuePair.Key;
                        myUndoInActive = true;

                        if (vKeyValuePair.Value != null)
                        {
                            myTextBox.Select(vKeyValuePair.Value.StartIndex, vKeyValuePair.Value.Length);
                        }

                        vUndoButtons.Enabled = true;
                        vUndoButtons.PerformClick();
                        myUndoInActive = false;
                    }
                }
                catch (Exception)
                {
                    myUndoInActive = false;
                }
            }
        }

        #region Change text selection event
        private void onSelectionChanged(object sender, System.EventArgs e)
        {
            if (isValidTextSelection())
            {
                enableArgumentMenuBySelection();
            }
            else
            {
                enableArgumentMenu(false, false);
            }
        }

        private bool isValidTextSelection()
        {
            if (hasSelectionIntersection() || string.IsNullOrEmpty(myTextBox.SelectedText) || myTextBox.SelectedText.Contains(" "))
            {
                return false;
            }
            return true;
        }

        private bool hasSelectionIntersection()
        {
            bool vHasIntersection = false;

            int vSelectionStartIndex = myTextBox.SelectionStart;
            int vSelectioEndIndex = myTextBox.SelectionStart + myTextBox.SelectedText.Length - 1;

            foreach (MarkedEntry aMarkedEntry in myMarkedObjs)
            {
                if (aMarkedEntry.StartIndex <= vSelectioEndIndex && vSelectionStartIndex <= aMarkedEntry.EndIndex)
                {
                    vHasIntersection = true;
                    break;
                }
            }

            return vHasIntersection;
        }

        private void enableArgumentMenuBySelection()
        {
            myTextBtn.Enabled = mySkipBtn.Enabled = true;
            int vSelStartPos = myTextBox.SelectionStart;                // Start position in characters of the selection
            int vSelLength = myTextBox.SelectedText.Length;         // selected string length in characters
            myDCodeBtn.Enabled = isDCode(vSelStartPos, vSelLength);
            if (isNumericArgument(vSelStartPos, vSelLength))
            {
                enableNumericArgumentMenuBy(myCheckedToolBtn.ToolType);
            }
            else
            {
                enableNumericArgumentMenu(false);
            }
        }

        private bool isDCode(int theStartInd, int theLenght)
        {
            if (theLenght > 0 && char.IsDigit(myTextBox.SelectedText[theLenght - 1]))
            {
                if (theStartInd == 0 || !char.IsDigit(myTextBox.Text[theStartInd - 1]))
                {
                    if (theStartInd + theLenght >= myTextBox.TextLength || !char.IsDigit(myTextBox.Text[theStartInd + theLenght]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool isNumericArgument(int theStartInd, int theLenght)
        {
            string vSelectedText = myTextBox.Text.Substring(theStartInd, theLenght);
            if (canParseToDouble(vSelectedText))
            {
                bool vIsContainsPoint = theStartInd != 0 && (char.IsDigit(myTextBox.Text[theStartInd - 1]) || myTextBox.Text[theStartInd - 1] == '.');
                if (!vIsContainsPoint)
                {
                    if (theStartInd + theLenght >= myTextBox.TextLength || !char.IsDigit(myTextBox.Text[theStartInd + theLenght]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool canParseToDouble(string theString)
        {
            double vResult;
            return double.TryParse(theString, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out vResult);
        }

        private void enableNumericArgumentMenuBy(ApertureType theApertureType)
        {
            switch (theApertureType)
            {
                case ApertureType.Circle:
                case ApertureType.Square:
                case ApertureType.Octagon:
                case ApertureType.Marker:
                    {
                        myAArgumentBtn.Enabled = true;
                        break;
                    }
                case ApertureType.Rectangle:
                case ApertureType.Oval:
                    {
                        myAArgumentBtn.Enabled = true;
                        myBArgumentBtn.Enabled = true;
                        break;
                    }
                case ApertureType.RoundedRectangle:
                case ApertureType.BeveledRectangle:
                case ApertureType.Special:
                    {
                        enableNumericArgumentMenu(true);
                        break;
                    }
                default: break;
            }
        }

        private void enableNumericArgumentMenu(bool theState)
        {
            if (!myAArgumentBtn.Checked) { myAArgumentBtn.Enabled = theState; }
            if (!myBArgumentBtn.Checked) { myBArgumentBtn.Enabled = theState; }
            if (!myCArgumentBtn.Checked) { myCArgumentBtn.Enabled = theState; }
            if (!myDArgumentBtn.Checked) { myDArgumentBtn.Enabled = theState; }
        }
        #endregion // of Change text selection event

        public void SetAsMatched(IList<int> theLineNumbers)
        {
            myTextBox.ChangeLineBackground(myMatchedLines, DefaultColor);
            myMatchedLines.Clear();

            if (theLineNumbers != null && theLineNumbers.Count > 0)
            {
                if (theLineNumbers.Contains(myRequiredLineInd)) { theLineNumbers.RemoveAt(theLineNumbers.IndexOf(myRequiredLineInd)); }
                myTextBox.ChangeLineBackground(theLineNumbers, DisabledColor);
                myMatchedLines = theLineNumbers;
            }

            bool vState = (myCurrentLineInd != UIController.InvalidInd && !myMatchedLines.Contains(myCurrentLineInd) && !(myCurrentLineInd == myRequiredLineInd));
            enableToolMenu(vState);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip myMenu;
        private System.Windows.Forms.ToolStripButton myApertListOpenBtn;
        private ToolTypedToolStripButton myCircleBtn;
        private ToolTypedToolStripButton myOvalBtn;
        private ToolTypedToolStripButton mySquareBtn;
        private ToolTypedToolStripButton myRectangleBtn;
        private ToolTypedToolStripButton myRoundedRectBtn;
        private ToolTypedToolStripButton myBeveledRectBtn;
        private ToolTypedToolStripButton myOctagonBtn;
        private ToolTypedToolStripButton myMarkerBtn;
        private ToolTypedToolStripButton mySpecialBtn;
        private ArgumentTypedToolStripButton myDCodeBtn;
        private ArgumentTypedToolStripButton myAArgumentBtn;
        private ArgumentTypedToolStripButton myBArgumentBtn;
        private ArgumentTypedToolStripButton myCArgumentBtn;
        private ArgumentTypedToolStripButton myDArgumentBtn;
        private ArgumentTypedToolStripButton myTextBtn;
        private ArgumentTypedToolStripButton mySkipBtn;
        private ArgumentTypedToolStripButton myRequiredBtn;
        private System.Windows.Forms.ToolStripButton myCommitBtn;
        private System.Windows.Forms.ToolStripButton myEraseBtn;
        private System.Windows.Forms.ToolStripButton myUndoBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ATERichTextBox myTextBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox myToddler;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.BindingSource richTextBoxDoubleClickSelectionBindingSource;
    }
}
