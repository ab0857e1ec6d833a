using System.ComponentModel;
using System.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalreDex
{
    partial class MainForm
    {
        ///<summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.topPanel = new System.Windows.Forms.Panel();
            this.onThreeRightLabel = new System.Windows.Forms.Label();
            this.onTwoLeftLabel = new System.Windows.Forms.Label();
            this.onFourLabel = new System.Windows.Forms.Label();
            this.onThreeLabel = new System.Windows.Forms.Label();
            this.onTwoLabel = new System.Windows.Forms.Label();
            this.onOneLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.selectDeviceDoneLabel = new System.Windows.Forms.Label();
            this.flashDeviceDoneLabel = new System.Windows.Forms.Label();
            this.uploadConfigurationDoneLabel = new System.Windows.Forms.Label();
            this.selectDeviceButton = new System.Windows.Forms.Button();
            this.actionImageList = new System.Windows.Forms.ImageList(this.components);
            this.configurationButton = new System.Windows.Forms.Button();
            this.flashDeviceButton = new System.Windows.Forms.Button();
            this.factoryResetButton = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.selectDevicePanel = new System.Windows.Forms.Panel();
            this.connectedDevicesCheckedListBoxPanel = new System.Windows.Forms.Panel();
            this.connectedDevicesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.selectDeviceMenuPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ListConnectedDevicesButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.messageContentPanel = new System.Windows.Forms.Panel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.messageDetailsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.messageStatus = new System.Windows.Forms.Label();
            this.uploadConfigurationPanel = new System.Windows.Forms.Panel();
            this.uploadConfigurationLabel = new System.Windows.Forms.Label();
            this.uploadedConfigurationFileLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.logMenuPanel = new System.Windows.Forms.Panel();
            this.clearLogLinkLabel = new System.Windows.Forms.LinkLabel();
            this.exportLogLinkLabel = new System.Windows.Forms.LinkLabel();
            this.logRichTextBox = new System.Windows.Forms.RichTextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.selectDevicePanel.SuspendLayout();
            this.connectedDevicesCheckedListBoxPanel.SuspendLayout();
            this.selectDeviceMenuPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            this.messageContentPanel.SuspendLayout();
            this.uploadConfigurationPanel.SuspendLayout();
            this.logMenuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.White;
            this.topPanel.Controls.Add(this.onThreeRightLabel);
            this.topPanel.Controls.Add(this.onTwoLeftLabel);
            this.topPanel.Controls.Add(this.onFourLabel);
            this.topPanel.Controls.Add(this.onThreeLabel);
            this.topPanel.Controls.Add(this.onTwoLabel);
            this.topPanel.Controls.Add(this.onOneLabel);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.selectDeviceDoneLabel);
            this.topPanel.Controls.Add(this.flashDeviceDoneLabel);
            this.topPanel.Controls.Add(this.uploadConfigurationDoneLabel);
            this.topPanel.Controls.Add(this.selectDeviceButton);
            this.topPanel.Controls.Add(this.configurationButton);
            this.topPanel.Controls.Add(this.flashDeviceButton);
            this.topPanel.Controls.Add(this.factoryResetButton);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(24, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(683, 84);
            this.topPanel.TabIndex = 0;
            // 
            // onThreeRightLabel
            // 
            this.onThreeRightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onThreeRightLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onThreeRightLabel.CausesValidation = false;
            this.onThreeRightLabel.Location = new System.Drawing.Point(507, 79);
            this.onThreeRightLabel.Name = "onThreeRightLabel";
            this.onThreeRightLabel.Size = new System.Drawing.Size(173, 2);
            this.onThreeRightLabel.TabIndex = 100;
            // 
            // onTwoLeftLabel
            // 
            this.onTwoLeftLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onTwoLeftLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onTwoLeftLabel.CausesValidation = false;
            this.onTwoLeftLabel.Location = new System.Drawing.Point(1, 79);
            this.onTwoLeftLabel.Name = "onTwoLeftLabel";
            this.onTwoLeftLabel.Size = new System.Drawing.Size(174, 2);
            this.onTwoLeftLabel.TabIndex = 100;
            // 
            // onFourLabel
            // 
            this.onFourLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onFourLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onFourLabel.CausesValidation = false;
            this.onFourLabel.Location = new System.Drawing.Point(1, 79);
            this.onFourLabel.Name = "onFourLabel";
            this.onFourLabel.Size = new System.Drawing.Size(520, 2);
            this.onFourLabel.TabIndex = 100;
            // 
            // onThreeLabel
            // 
            this.onThreeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onThreeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onThreeLabel.CausesValidation = false;
            this.onThreeLabel.Location = new System.Drawing.Point(1, 79);
            this.onThreeLabel.Name = "onThreeLabel";
            this.onThreeLabel.Size = new System.Drawing.Size(347, 2);
            this.onThreeLabel.TabIndex = 100;
            // 
            // onTwoLabel
            // 
            this.onTwoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onTwoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onTwoLabel.CausesValidation = false;
            this.onTwoLabel.Location = new System.Drawing.Point(334, 79);
            this.onTwoLabel.Name = "onTwoLabel";
            this.onTwoLabel.Size = new System.Drawing.Size(346, 2);
            this.onTwoLabel.TabIndex = 100;
            // 
            // onOneLabel
            // 
            this.onOneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.onOneLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.onOneLabel.CausesValidation = false;
            this.onOneLabel.Location = new System.Drawing.Point(161, 79);
            this.onOneLabel.Name = "onOneLabel";
            this.onOneLabel.Size = new System.Drawing.Size(519, 2);
            this.onOneLabel.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.label1.Location = new System.Drawing.Point(1, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(680, 3);
            this.label1.TabIndex = 100;
            // 
            // selectDeviceDoneLabel
            // 
            this.selectDeviceDoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.selectDeviceDoneLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.selectDeviceDoneLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.selectDeviceDoneLabel.Location = new System.Drawing.Point(99, 23);
            this.selectDeviceDoneLabel.Name = "selectDeviceDoneLabel";
            this.selectDeviceDoneLabel.Size = new System.Drawing.Size(137, 3);
            this.selectDeviceDoneLabel.TabIndex = 100;
            // 
            // flashDeviceDoneLabel
            // 
            this.flashDeviceDoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.flashDeviceDoneLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.flashDeviceDoneLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.flashDeviceDoneLabel.Location = new System.Drawing.Point(446, 23);
            this.flashDeviceDoneLabel.Name = "flashDeviceDoneLabel";
            this.flashDeviceDoneLabel.Size = new System.Drawing.Size(137, 3);
            this.flashDeviceDoneLabel.TabIndex = 100;
            // 
            // uploadConfigurationDoneLabel
            // 
            this.uploadConfigurationDoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.uploadConfigurationDoneLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.uploadConfigurationDoneLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.uploadConfigurationDoneLabel.Location = new System.Drawing.Point(272, 23);
            this.uploadConfigurationDoneLabel.Name = "uploadConfigurationDoneLabel";
            this.uploadConfigurationDoneLabel.Size = new System.Drawing.Size(137, 3);
            this.uploadConfigurationDoneLabel.TabIndex = 100;
            // 
            // selectDeviceButton
            // 
            this.selectDeviceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.selectDeviceButton.BackColor = System.Drawing.Color.Transparent;
            this.selectDeviceButton.FlatAppearance.BorderSize = 0;
            this.selectDeviceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectDeviceButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.selectDeviceButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.selectDeviceButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.selectDeviceButton.ImageKey = "step1Colored.png";
            this.selectDeviceButton.ImageList = this.actionImageList;
            this.selectDeviceButton.Location = new System.Drawing.Point(1, 0);
            this.selectDeviceButton.Margin = new System.Windows.Forms.Padding(0);
            this.selectDeviceButton.Name = "selectDeviceButton";
            this.selectDeviceButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.selectDeviceButton.Size = new System.Drawing.Size(160, 83);
            this.selectDeviceButton.TabIndex = 0;
            this.selectDeviceButton.Text = "Select Device";
            this.selectDeviceButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.selectDeviceButton.UseVisualStyleBackColor = false;
            this.selectDeviceButton.Click += new System.EventHandler(this.SelectDeviceButton_Click);
            // 
            // actionImageList
            // 
            this.actionImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.actionImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("actionImageList.ImageStream")));
            this.actionImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.actionImageList.Images.SetKeyName(0, "doneColored.png");
            this.actionImageList.Images.SetKeyName(1, "step1Colored.png");
            this.actionImageList.Images.SetKeyName(2, "step2Colored.png");
            this.actionImageList.Images.SetKeyName(3, "step3Colored.png");
            this.actionImageList.Images.SetKeyName(4, "step4Colored.png");
            // 
            // configurationButton
            // 
            this.configurationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.configurationButton.BackColor = System.Drawing.Color.Transparent;
            this.configurationButton.FlatAppearance.BorderSize = 0;
            this.configurationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configurationButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.configurationButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.configurationButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.configurationButton.ImageKey = "step2Colored.png";
            this.configurationButton.ImageList = this.actionImageList;
            this.configurationButton.Location = new System.Drawing.Point(174, 0);
            this.configurationButton.Margin = new System.Windows.Forms.Padding(0);
            this.configurationButton.Name = "configurationButton";
            this.configurationButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.configurationButton.Size = new System.Drawing.Size(160, 83);
            this.configurationButton.TabIndex = 1;
            this.configurationButton.Text = "Firmware";
            this.configurationButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.configurationButton.UseVisualStyleBackColor = false;
            this.configurationButton.Click += new System.EventHandler(this.UploadConfigurationButton_Click);
            // 
            // flashDeviceButton
            // 
            this.flashDeviceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.flashDeviceButton.BackColor = System.Drawing.Color.Transparent;
            this.flashDeviceButton.FlatAppearance.BorderSize = 0;
            this.flashDeviceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flashDeviceButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.flashDeviceButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.flashDeviceButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.flashDeviceButton.ImageKey = "step3Colored.png";
            this.flashDeviceButton.ImageList = this.actionImageList;
            this.flashDeviceButton.Location = new System.Drawing.Point(347, 0);
            this.flashDeviceButton.Margin = new System.Windows.Forms.Padding(0);
            this.flashDeviceButton.Name = "flashDeviceButton";
            this.flashDeviceButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.flashDeviceButton.Size = new System.Drawing.Size(160, 83);
            this.flashDeviceButton.TabIndex = 2;
            this.flashDeviceButton.Text = "Flash";
            this.flashDeviceButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.flashDeviceButton.UseVisualStyleBackColor = false;
            this.flashDeviceButton.Click += new System.EventHandler(this.FlashDeviceButton_Click);
            // 
            // factoryResetButton
            // 
            this.factoryResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.factoryResetButton.BackColor = System.Drawing.Color.Transparent;
            this.factoryResetButton.FlatAppearance.BorderSize = 0;
            this.factoryResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.factoryResetButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.factoryResetButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.factoryResetButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.factoryResetButton.ImageKey = "step4Colored.png";
            this.factoryResetButton.ImageList = this.actionImageList;
            this.factoryResetButton.Location = new System.Drawing.Point(521, 0);
            this.factoryResetButton.Margin = new System.Windows.Forms.Padding(0);
            this.factoryResetButton.Name = "factoryResetButton";
            this.factoryResetButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.factoryResetButton.Size = new System.Drawing.Size(160, 83);
            this.factoryResetButton.TabIndex = 3;
            this.factoryResetButton.Text = "Factory Reset";
            this.factoryResetButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.factoryResetButton.UseVisualStyleBackColor = false;
            this.factoryResetButton.Click += new System.EventHandler(this.FactoryResetButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.mainPanel.Controls.Add(this.selectDevicePanel);
            this.mainPanel.Controls.Add(this.messagePanel);
            this.mainPanel.Controls.Add(this.uploadConfigurationPanel);
            this.mainPanel.Location = new System.Drawing.Point(25, 84);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(680, 115);
            this.mainPanel.TabIndex = 1;
            // 
            // selectDevicePanel
            // 
            this.selectDevicePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.selectDevicePanel.Controls.Add(this.connectedDevicesCheckedListBoxPanel);
            this.selectDevicePanel.Controls.Add(this.selectDeviceMenuPanel);
            this.selectDevicePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectDevicePanel.Location = new System.Drawing.Point(0, 0);
            this.selectDevicePanel.Margin = new System.Windows.Forms.Padding(0);
            this.selectDevicePanel.Name = "selectDevicePanel";
            this.selectDevicePanel.Size = new System.Drawing.Size(680, 115);
            this.selectDevicePanel.TabIndex = 100;
            // 
            // connectedDevicesCheckedListBoxPanel
            // 
            this.connectedDevicesCheckedListBoxPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.connectedDevicesCheckedListBoxPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.connectedDevicesCheckedListBoxPanel.Controls.Add(this.connectedDevicesCheckedListBox);
            this.connectedDevicesCheckedListBoxPanel.Location = new System.Drawing.Point(0, 27);
            this.connectedDevicesCheckedListBoxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.connectedDevicesCheckedListBoxPanel.Name = "connectedDevicesCheckedListBoxPanel";
            this.connectedDevicesCheckedListBoxPanel.Padding = new System.Windows.Forms.Padding(164, 3, 0, 0);
            this.connectedDevicesCheckedListBoxPanel.Size = new System.Drawing.Size(677, 86);
            this.connectedDevicesCheckedListBoxPanel.TabIndex = 2;
            // 
            // connectedDevicesCheckedListBox
            // 
            this.connectedDevicesCheckedListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.connectedDevicesCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.connectedDevicesCheckedListBox.CheckOnClick = true;
            this.connectedDevicesCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectedDevicesCheckedListBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.connectedDevicesCheckedListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.connectedDevicesCheckedListBox.FormattingEnabled = true;
            this.connectedDevicesCheckedListBox.Location = new System.Drawing.Point(164, 3);
            this.connectedDevicesCheckedListBox.Margin = new System.Windows.Forms.Padding(0);
            this.connectedDevicesCheckedListBox.Name = "connectedDevicesCheckedListBox";
            this.connectedDevicesCheckedListBox.Size = new System.Drawing.Size(513, 83);
            this.connectedDevicesCheckedListBox.TabIndex = 2;
            this.connectedDevicesCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ConnectedDevicesCheckedListBox_ItemCheck);
            // 
            // selectDeviceMenuPanel
            // 
            this.selectDeviceMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.selectDeviceMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.selectDeviceMenuPanel.Controls.Add(this.label2);
            this.selectDeviceMenuPanel.Controls.Add(this.ListConnectedDevicesButton);
            this.selectDeviceMenuPanel.Controls.Add(this.label5);
            this.selectDeviceMenuPanel.Controls.Add(this.selectAllCheckBox);
            this.selectDeviceMenuPanel.Location = new System.Drawing.Point(0, 0);
            this.selectDeviceMenuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.selectDeviceMenuPanel.Name = "selectDeviceMenuPanel";
            this.selectDeviceMenuPanel.Size = new System.Drawing.Size(680, 27);
            this.selectDeviceMenuPanel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(680, 3);
            this.label2.TabIndex = 100;
            // 
            // ListConnectedDevicesButton
            // 
            this.ListConnectedDevicesButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.ListConnectedDevicesButton.FlatAppearance.BorderSize = 0;
            this.ListConnectedDevicesButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ListConnectedDevicesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ListConnectedDevicesButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ListConnectedDevicesButton.ForeColor = System.Drawing.Color.White;
            this.ListConnectedDevicesButton.ImageKey = "(none)";
            this.ListConnectedDevicesButton.Location = new System.Drawing.Point(0, 1);
            this.ListConnectedDevicesButton.Margin = new System.Windows.Forms.Padding(0);
            this.ListConnectedDevicesButton.Name = "ListConnectedDevicesButton";
            this.ListConnectedDevicesButton.Size = new System.Drawing.Size(160, 27);
            this.ListConnectedDevicesButton.TabIndex = 0;
            this.ListConnectedDevicesButton.Text = "List Devices";
            this.ListConnectedDevicesButton.UseVisualStyleBackColor = false;
            this.ListConnectedDevicesButton.Click += new System.EventHandler(this.ListConnectedDevicesButton_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Location = new System.Drawing.Point(0, 26);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(680, 1);
            this.label5.TabIndex = 100;
            // 
            // selectAllCheckBox
            // 
            this.selectAllCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.selectAllCheckBox.FlatAppearance.BorderSize = 0;
            this.selectAllCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.selectAllCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.selectAllCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.selectAllCheckBox.Location = new System.Drawing.Point(165, 2);
            this.selectAllCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.selectAllCheckBox.Name = "selectAllCheckBox";
            this.selectAllCheckBox.Size = new System.Drawing.Size(105, 27);
            this.selectAllCheckBox.TabIndex = 1;
            this.selectAllCheckBox.Text = "Select All";
            this.selectAllCheckBox.UseVisualStyleBackColor = false;
            this.selectAllCheckBox.Click += new System.EventHandler(this.SelectAllCheckBox_Click);
            // 
            // messagePanel
            // 
            this.messagePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.messagePanel.Controls.Add(this.messageContentPanel);
            this.messagePanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.messagePanel.Location = new System.Drawing.Point(0, 0);
            this.messagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(740, 115);
            this.messagePanel.TabIndex = 1;
            // 
            // messageContentPanel
            // 
            this.messageContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(248)))), ((int)(((byte)(246)))));
            this.messageContentPanel.Controls.Add(this.messageLabel);
            this.messageContentPanel.Controls.Add(this.messageDetailsRichTextBox);
            this.messageContentPanel.Controls.Add(this.messageStatus);
            this.messageContentPanel.Location = new System.Drawing.Point(115, 10);
            this.messageContentPanel.Name = "messageContentPanel";
            this.messageContentPanel.Size = new System.Drawing.Size(425, 95);
            this.messageContentPanel.TabIndex = 100;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.BackColor = System.Drawing.Color.Transparent;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.messageLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.messageLabel.Location = new System.Drawing.Point(5, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(0, 24);
            this.messageLabel.TabIndex = 100;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // messageDetailsRichTextBox
            // 
            this.messageDetailsRichTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.messageDetailsRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageDetailsRichTextBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.messageDetailsRichTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.messageDetailsRichTextBox.HideSelection = false;
            this.messageDetailsRichTextBox.Location = new System.Drawing.Point(8, 27);
            this.messageDetailsRichTextBox.Name = "messageDetailsRichTextBox";
            this.messageDetailsRichTextBox.ReadOnly = true;
            this.messageDetailsRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.messageDetailsRichTextBox.Size = new System.Drawing.Size(324, 70);
            this.messageDetailsRichTextBox.TabIndex = 100;
            this.messageDetailsRichTextBox.TabStop = false;
            this.messageDetailsRichTextBox.Text = "";
            // 
            // messageStatus
            // 
            this.messageStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(222)))), ((int)(((byte)(210)))));
            this.messageStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.messageStatus.Location = new System.Drawing.Point(0, 0);
            this.messageStatus.Name = "messageStatus";
            this.messageStatus.Size = new System.Drawing.Size(5, 85);
            this.messageStatus.TabIndex = 100;
            // 
            // uploadConfigurationPanel
            // 
            this.uploadConfigurationPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.uploadConfigurationPanel.Controls.Add(this.uploadConfigurationLabel);
            this.uploadConfigurationPanel.Controls.Add(this.uploadedConfigurationFileLabel);
            this.uploadConfigurationPanel.Controls.Add(this.browseButton);
            this.uploadConfigurationPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.uploadConfigurationPanel.Location = new System.Drawing.Point(0, 0);
            this.uploadConfigurationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uploadConfigurationPanel.Name = "uploadConfigurationPanel";
            this.uploadConfigurationPanel.Size = new System.Drawing.Size(680, 115);
            this.uploadConfigurationPanel.TabIndex = 1;
            this.uploadConfigurationPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragAndDropUploadPanel_DragDrop);
            this.uploadConfigurationPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragAndDropUploadPanel_DragEnter);
            // 
            // uploadConfigurationLabel
            // 
            this.uploadConfigurationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uploadConfigurationLabel.AutoSize = true;
            this.uploadConfigurationLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.uploadConfigurationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.uploadConfigurationLabel.Location = new System.Drawing.Point(92, 42);
            this.uploadConfigurationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.uploadConfigurationLabel.Name = "uploadConfigurationLabel";
            this.uploadConfigurationLabel.Size = new System.Drawing.Size(424, 24);
            this.uploadConfigurationLabel.TabIndex = 100;
            this.uploadConfigurationLabel.Text = "Drag and drop firmware file here or click";
            this.uploadConfigurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uploadedConfigurationFileLabel
            // 
            this.uploadedConfigurationFileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.uploadedConfigurationFileLabel.AutoSize = true;
            this.uploadedConfigurationFileLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uploadedConfigurationFileLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.uploadedConfigurationFileLabel.Location = new System.Drawing.Point(145, 67);
            this.uploadedConfigurationFileLabel.Margin = new System.Windows.Forms.Padding(0);
            this.uploadedConfigurationFileLabel.Name = "uploadedConfigurationFileLabel";
            this.uploadedConfigurationFileLabel.Size = new System.Drawing.Size(0, 21);
            this.uploadedConfigurationFileLabel.TabIndex = 100;
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.browseButton.FlatAppearance.BorderSize = 0;
            this.browseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.browseButton.ForeColor = System.Drawing.Color.White;
            this.browseButton.Location = new System.Drawing.Point(518, 41);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(154, 27);
            this.browseButton.TabIndex = 0;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = false;
            this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // logMenuPanel
            // 
            this.logMenuPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.logMenuPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.logMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.logMenuPanel.Controls.Add(this.clearLogLinkLabel);
            this.logMenuPanel.Controls.Add(this.exportLogLinkLabel);
            this.logMenuPanel.Location = new System.Drawing.Point(26, 199);
            this.logMenuPanel.Name = "logMenuPanel";
            this.logMenuPanel.Size = new System.Drawing.Size(679, 27);
            this.logMenuPanel.TabIndex = 5;
            // 
            // clearLogLinkLabel
            // 
            this.clearLogLinkLabel.ActiveLinkColor = System.Drawing.Color.LightSteelBlue;
            this.clearLogLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.clearLogLinkLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.clearLogLinkLabel.LinkColor = System.Drawing.Color.White;
            this.clearLogLinkLabel.Location = new System.Drawing.Point(519, 0);
            this.clearLogLinkLabel.Name = "clearLogLinkLabel";
            this.clearLogLinkLabel.Size = new System.Drawing.Size(160, 27);
            this.clearLogLinkLabel.TabIndex = 1;
            this.clearLogLinkLabel.TabStop = true;
            this.clearLogLinkLabel.Text = "Clear log";
            this.clearLogLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.clearLogLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearLogLinkLabel_LinkClicked);
            // 
            // exportLogLinkLabel
            // 
            this.exportLogLinkLabel.ActiveLinkColor = System.Drawing.Color.LightSteelBlue;
            this.exportLogLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.exportLogLinkLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.exportLogLinkLabel.LinkColor = System.Drawing.Color.White;
            this.exportLogLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.exportLogLinkLabel.Margin = new System.Windows.Forms.Padding(0);
            this.exportLogLinkLabel.Name = "exportLogLinkLabel";
            this.exportLogLinkLabel.Size = new System.Drawing.Size(160, 27);
            this.exportLogLinkLabel.TabIndex = 0;
            this.exportLogLinkLabel.TabStop = true;
            this.exportLogLinkLabel.Text = "Click to save logs";
            this.exportLogLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.exportLogLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExportLogLinkLabel_LinkClicked);
            // 
            // logRichTextBox
            // 
            this.logRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.logRichTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.logRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logRichTextBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.logRichTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.logRichTextBox.HideSelection = false;
            this.logRichTextBox.Location = new System.Drawing.Point(26, 216);
            this.logRichTextBox.Name = "logRichTextBox";
            this.logRichTextBox.ReadOnly = true;
            this.logRichTextBox.Size = new System.Drawing.Size(679, 323);
            this.logRichTextBox.TabIndex = 100;
            this.logRichTextBox.TabStop = false;
            this.logRichTextBox.Text = "";
            this.logRichTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LogRichTextBox_MouseUp);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.label6.CausesValidation = false;
            this.label6.Location = new System.Drawing.Point(25, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(2, 458);
            this.label6.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.label7.CausesValidation = false;
            this.label7.Location = new System.Drawing.Point(703, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 459);
            this.label7.TabIndex = 100;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(180)))), ((int)(((byte)(181)))));
            this.label8.Location = new System.Drawing.Point(25, 538);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(680, 2);
            this.label8.TabIndex = 100;
            // 
            // MainForm
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(731, 564);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.logMenuPanel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.logRichTextBox);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(720, 603);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(24, 0, 24, 24);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.topPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.selectDevicePanel.ResumeLayout(false);
            this.connectedDevicesCheckedListBoxPanel.ResumeLayout(false);
            this.selectDeviceMenuPanel.ResumeLayout(false);
            this.messagePanel.ResumeLayout(false);
            this.messageContentPanel.ResumeLayout(false);
            this.messageContentPanel.PerformLayout();
            this.uploadConfigurationPanel.ResumeLayout(false);
            this.uploadConfigurationPanel.PerformLayout();
            this.logMenuPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Button selectDeviceButton;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Button flashDeviceButton;
        private System.Windows.Forms.Button configurationButton;
        private System.Windows.Forms.ImageList actionImageList;
        private System.Windows.Forms.Label selectDeviceDoneLabel;
        private System.Windows.Forms.Label uploadConfigurationDoneLabel;
        private System.Windows.Forms.Panel uploadConfigurationPanel;
        private System.Windows.Forms.Label flashDeviceDoneLabel;
        private System.Windows.Forms.Button factoryResetButton;
        private System.Windows.Forms.Panel selectDevicePanel;
        private System.Windows.Forms.Label uploadConfigurationLabel;
        private System.Windows.Forms.RichTextBox logRichTextBox;
        private System.Windows.Forms.Button ListConnectedDevicesButton;
        private System.Windows.Forms.Panel messagePanel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label uploadedConfigurationFileLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel logMenuPanel;
        private System.Windows.Forms.LinkLabel clearLogLinkLabel;
        private System.Windows.Forms.LinkLabel exportLogLinkLabel;
        private System.Windows.Forms.CheckedListBox connectedDevicesCheckedListBox;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private System.Windows.Forms.Panel selectDeviceMenuPanel;
        private System.Windows.Forms.Panel connectedDevicesCheckedListBoxPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel messageContentPanel;
        private System.Windows.Forms.Label messageStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label onOneLabel;
        private System.Windows.Forms.Label onFourLabel;
        private System.Windows.Forms.Label onThreeLabel;
        private System.Windows.Forms.Label onTwoLabel;
        private System.Windows.Forms.Label onThreeRightLabel;
        private System.Windows.Forms.Label onTwoLeftLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox messageDetailsRichTextBox;
    }
}
