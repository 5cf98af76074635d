namespace DalteRex
{
    partial class VideoPlayer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoPlayer));
            this.brightnessUpDown = new System.Windows.Forms.NumericUpDown();
            this.contrastUpDown = new System.Windows.Forms.NumericUpDown();
            this.saturationUpDown = new System.Windows.Forms.NumericUpDown();
            this.hueUpDown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.gammaUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vlcSnapshotButton = new System.Windows.Forms.Button();
            this.vlcMagnifyButton = new System.Windows.Forms.Button();
            this.vlcResetButton = new System.Windows.Forms.Button();
            this.videoBrighterButton = new System.Windows.Forms.Button();
            this.vlcControlsPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.playerControlsPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.rewindButton = new System.Windows.Forms.Button();
            this.forwardButton = new System.Windows.Forms.Button();
            this.volumeCheckbox = new System.Windows.Forms.CheckBox();
            this.volumeButtonImageList = new System.Windows.Forms.ImageList(this.components);
            this.loopCheckbox = new System.Windows.Forms.CheckBox();
            this.stopButton = new System.Windows.Forms.Button();
            this.playButton = new System.Windows.Forms.Button();
            this.playButtonImageList = new System.Windows.Forms.ImageList(this.components);
            this.volumeTrackBar = new System.Windows.Forms.TrackBar();
            this.videoPanel = new System.Windows.Forms.Panel();
            this.videoPreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.videoTrackBar = new System.Windows.Forms.TrackBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.brightnessUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaUpDown)).BeginInit();
            this.vlcControlsPanel.SuspendLayout();
            this.playerControlsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoPreviewPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // brightnessUpDown
            // 
            this.brightnessUpDown.DecimalPlaces = 2;
            this.brightnessUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.brightnessUpDown.Location = new System.Drawing.Point(425, 15);
            this.brightnessUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.brightnessUpDown.Name = "brightnessUpDown";
            this.brightnessUpDown.Size = new System.Drawing.Size(41, 20);
            this.brightnessUpDown.TabIndex = 23;
            this.brightnessUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.brightnessUpDown.ValueChanged += new System.EventHandler(this.anyUpDown_ValueChanged);
            // 
            // contrastUpDown
            // 
            this.contrastUpDown.DecimalPlaces = 2;
            this.contrastUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.contrastUpDown.Location = new System.Drawing.Point(485, 15);
            this.contrastUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.contrastUpDown.Name = "contrastUpDown";
            this.contrastUpDown.Size = new System.Drawing.Size(41, 20);
            this.contrastUpDown.TabIndex = 25;
            this.contrastUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.contrastUpDown.ValueChanged += new System.EventHandler(this.anyUpDown_ValueChanged);
            // 
            // saturationUpDown
            // 
            this.saturationUpDown.DecimalPlaces = 1;
            this.saturationUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.saturationUpDown.Location = new System.Drawing.Point(543, 15);
            this.saturationUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.saturationUpDown.Name = "saturationUpDown";
            this.saturationUpDown.Size = new System.Drawing.Size(41, 20);
            this.saturationUpDown.TabIndex = 27;
            this.saturationUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.saturationUpDown.ValueChanged += new System.EventHandler(this.anyUpDown_ValueChanged);
            // 
            // hueUpDown
            // 
            this.hueUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hueUpDown.Location = new System.Drawing.Point(602, 15);
            this.hueUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.hueUpDown.Name = "hueUpDown";
            this.hueUpDown.Size = new System.Drawing.Size(41, 20);
            this.hueUpDown.TabIndex = 29;
            this.hueUpDown.ValueChanged += new System.EventHandler(this.anyUpDown_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(649, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "G";
            // 
            // gammaUpDown
            // 
            this.gammaUpDown.DecimalPlaces = 1;
            this.gammaUpDown.Location = new System.Drawing.Point(670, 15);
            this.gammaUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.gammaUpDown.Name = "gammaUpDown";
            this.gammaUpDown.Size = new System.Drawing.Size(41, 20);
            this.gammaUpDown.TabIndex = 31;
            this.gammaUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gammaUpDown.ValueChanged += new System.EventHandler(this.anyUpDown_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(590, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "H";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(532, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "S";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(474, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "C";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(414, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "B";
            // 
            // vlcSnapshotButton
            // 
            this.vlcSnapshotButton.Location = new System.Drawing.Point(304, 13);
            this.vlcSnapshotButton.Name = "vlcSnapshotButton";
            this.vlcSnapshotButton.Size = new System.Drawing.Size(66, 23);
            this.vlcSnapshotButton.TabIndex = 3;
            this.vlcSnapshotButton.Text = "Snapshot";
            this.vlcSnapshotButton.UseVisualStyleBackColor = true;
            this.vlcSnapshotButton.Click += new System.EventHandler(this.vlcSnapshotButton_Click);
            // 
            // vlcMagnifyButton
            // 
            this.vlcMagnifyButton.Location = new System.Drawing.Point(232, 13);
            this.vlcMagnifyButton.Name = "vlcMagnifyButton";
            this.vlcMagnifyButton.Size = new System.Drawing.Size(66, 23);
            this.vlcMagnifyButton.TabIndex = 2;
            this.vlcMagnifyButton.Text = "Magnify";
            this.vlcMagnifyButton.UseVisualStyleBackColor = true;
            this.vlcMagnifyButton.Click += new System.EventHandler(this.vlcMagnifyButton_Click);
            // 
            // vlcResetButton
            // 
            this.vlcResetButton.Location = new System.Drawing.Point(160, 13);
            this.vlcResetButton.Name = "vlcResetButton";
            this.vlcResetButton.Size = new System.Drawing.Size(66, 23);
            this.vlcResetButton.TabIndex = 1;
            this.vlcResetButton.Text = "Reset";
            this.vlcResetButton.UseVisualStyleBackColor = true;
            this.vlcResetButton.Click += new System.EventHandler(this.vlcResetButton_Click);
            // 
            // videoBrighterButton
            // 
            this.videoBrighterButton.Location = new System.Drawing.Point(88, 13);
            this.videoBrighterButton.Name = "videoBrighterButton";
            this.videoBrighterButton.Size = new System.Drawing.Size(66, 23);
            this.videoBrighterButton.TabIndex = 0;
            this.videoBrighterButton.Text = "Brighter";
            this.videoBrighterButton.UseVisualStyleBackColor = true;
            this.videoBrighterButton.Click += new System.EventHandler(this.videoBrighterButton_Click);
            // 
            // vlcControlsPanel
            // 
            this.vlcControlsPanel.BackColor = System.Drawing.Color.LemonChiffon;
            this.vlcControlsPanel.Controls.Add(this.label1);
            this.vlcControlsPanel.Controls.Add(this.textBox1);
            this.vlcControlsPanel.Controls.Add(this.brightnessUpDown);
            this.vlcControlsPanel.Controls.Add(this.contrastUpDown);
            this.vlcControlsPanel.Controls.Add(this.saturationUpDown);
            this.vlcControlsPanel.Controls.Add(this.hueUpDown);
            this.vlcControlsPanel.Controls.Add(this.label12);
            this.vlcControlsPanel.Controls.Add(this.gammaUpDown);
            this.vlcControlsPanel.Controls.Add(this.label11);
            this.vlcControlsPanel.Controls.Add(this.label10);
            this.vlcControlsPanel.Controls.Add(this.label9);
            this.vlcControlsPanel.Controls.Add(this.label8);
            this.vlcControlsPanel.Controls.Add(this.vlcSnapshotButton);
            this.vlcControlsPanel.Controls.Add(this.vlcMagnifyButton);
            this.vlcControlsPanel.Controls.Add(this.vlcResetButton);
            this.vlcControlsPanel.Controls.Add(this.videoBrighterButton);
            this.vlcControlsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vlcControlsPanel.Location = new System.Drawing.Point(0, 511);
            this.vlcControlsPanel.Name = "vlcControlsPanel";
            this.vlcControlsPanel.Size = new System.Drawing.Size(858, 46);
            this.vlcControlsPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "TEST ONLY!";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(717, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 33;
            this.textBox1.Text = "Linear";
            // 
            // playerControlsPanel
            // 
            this.playerControlsPanel.Controls.Add(this.label3);
            this.playerControlsPanel.Controls.Add(this.rewindButton);
            this.playerControlsPanel.Controls.Add(this.forwardButton);
            this.playerControlsPanel.Controls.Add(this.volumeCheckbox);
            this.playerControlsPanel.Controls.Add(this.loopCheckbox);
            this.playerControlsPanel.Controls.Add(this.stopButton);
            this.playerControlsPanel.Controls.Add(this.playButton);
            this.playerControlsPanel.Controls.Add(this.volumeTrackBar);
            this.playerControlsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.playerControlsPanel.Location = new System.Drawing.Point(0, 474);
            this.playerControlsPanel.Name = "playerControlsPanel";
            this.playerControlsPanel.Size = new System.Drawing.Size(858, 37);
            this.playerControlsPanel.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(0, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(858, 1);
            this.label3.TabIndex = 12;
            // 
            // rewindButton
            // 
            this.rewindButton.Image = ((System.Drawing.Image)(resources.GetObject("rewindButton.Image")));
            this.rewindButton.Location = new System.Drawing.Point(3, 3);
            this.rewindButton.Name = "rewindButton";
            this.rewindButton.Size = new System.Drawing.Size(28, 28);
            this.rewindButton.TabIndex = 10;
            this.rewindButton.UseVisualStyleBackColor = true;
            this.rewindButton.Click += new System.EventHandler(this.rewindButton_Click);
            // 
            // forwardButton
            // 
            this.forwardButton.Image = ((System.Drawing.Image)(resources.GetObject("forwardButton.Image")));
            this.forwardButton.Location = new System.Drawing.Point(105, 3);
            this.forwardButton.Name = "forwardButton";
            this.forwardButton.Size = new System.Drawing.Size(28, 28);
            this.forwardButton.TabIndex = 9;
            this.forwardButton.UseVisualStyleBackColor = true;
            this.forwardButton.Click += new System.EventHandler(this.forwardButton_Click);
            // 
            // volumeCheckbox
            // 
            this.volumeCheckbox.Appearance = System.Windows.Forms.Appearance.Button;
            this.volumeCheckbox.ImageIndex = 1;
            this.volumeCheckbox.ImageList = this.volumeButtonImageList;
            this.volumeCheckbox.Location = new System.Drawing.Point(215, 3);
            this.volumeCheckbox.Name = "volumeCheckbox";
            this.volumeCheckbox.Size = new System.Drawing.Size(28, 28);
            this.volumeCheckbox.TabIndex = 8;
            this.volumeCheckbox.UseVisualStyleBackColor = true;
            this.volumeCheckbox.CheckedChanged += new System.EventHandler(this.volumeCheckbox_CheckedChanged);
            // 
            // volumeButtonImageList
            // 
            this.volumeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("volumeButtonImageList.ImageStream")));
            this.volumeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.volumeButtonImageList.Images.SetKeyName(0, "if_volume-off_326489.png");
            this.volumeButtonImageList.Images.SetKeyName(1, "if_volume-up_326485.png");
            // 
            // loopCheckbox
            // 
            this.loopCheckbox.Appearance = System.Windows.Forms.Appearance.Button;
            this.loopCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("loopCheckbox.Image")));
            this.loopCheckbox.Location = new System.Drawing.Point(160, 3);
            this.loopCheckbox.Name = "loopCheckbox";
            this.loopCheckbox.Size = new System.Drawing.Size(28, 28);
            this.loopCheckbox.TabIndex = 7;
            this.toolTip1.SetToolTip(this.loopCheckbox, "Loop");
            this.loopCheckbox.UseVisualStyleBackColor = true;
            // 
            // stopButton
            // 
            this.stopButton.Image = ((System.Drawing.Image)(resources.GetObject("stopButton.Image")));
            this.stopButton.Location = new System.Drawing.Point(71, 3);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(28, 28);
            this.stopButton.TabIndex = 2;
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // playButton
            // 
            this.playButton.ImageIndex = 1;
            this.playButton.ImageList = this.playButtonImageList;
            this.playButton.Location = new System.Drawing.Point(37, 3);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(28, 28);
            this.playButton.TabIndex = 0;
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // playButtonImageList
            // 
            this.playButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("playButtonImageList.ImageStream")));
            this.playButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.playButtonImageList.Images.SetKeyName(0, "if_pause_326574 (1).png");
            this.playButtonImageList.Images.SetKeyName(1, "if_play-arrow_326577.png");
            // 
            // volumeTrackBar
            // 
            this.volumeTrackBar.AutoSize = false;
            this.volumeTrackBar.LargeChange = 10;
            this.volumeTrackBar.Location = new System.Drawing.Point(239, 7);
            this.volumeTrackBar.Maximum = 100;
            this.volumeTrackBar.Name = "volumeTrackBar";
            this.volumeTrackBar.Size = new System.Drawing.Size(104, 21);
            this.volumeTrackBar.TabIndex = 5;
            this.volumeTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.volumeTrackBar.Scroll += new System.EventHandler(this.volumeTrackBar_Scroll);
            // 
            // videoPanel
            // 
            this.videoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoPanel.Location = new System.Drawing.Point(0, 0);
            this.videoPanel.Name = "videoPanel";
            this.videoPanel.Size = new System.Drawing.Size(858, 453);
            this.videoPanel.TabIndex = 4;
            // 
            // videoPreviewPictureBox
            // 
            this.videoPreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoPreviewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.videoPreviewPictureBox.Name = "videoPreviewPictureBox";
            this.videoPreviewPictureBox.Size = new System.Drawing.Size(858, 453);
            this.videoPreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.videoPreviewPictureBox.TabIndex = 4;
            this.videoPreviewPictureBox.TabStop = false;
            this.videoPreviewPictureBox.WaitOnLoad = true;
            this.videoPreviewPictureBox.VisibleChanged += new System.EventHandler(this.videoPreviewPictureBox_VisibleChanged);
            // 
            // videoTrackBar
            // 
            this.videoTrackBar.AutoSize = false;
            this.videoTrackBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.videoTrackBar.LargeChange = 1;
            this.videoTrackBar.Location = new System.Drawing.Point(0, 453);
            this.videoTrackBar.Maximum = 1000;
            this.videoTrackBar.Name = "videoTrackBar";
            this.videoTrackBar.Size = new System.Drawing.Size(858, 21);
            this.videoTrackBar.TabIndex = 1;
            this.videoTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.videoTrackBar.Scroll += new System.EventHandler(this.videoTrackBar_Scroll);
            this.videoTrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.videoTrackBar_MouseDown);
            // 
            // VideoPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.videoPreviewPictureBox);
            this.Controls.Add(this.videoPanel);
            this.Controls.Add(this.videoTrackBar);
            this.Controls.Add(this.playerControlsPanel);
            this.Controls.Add(this.vlcControlsPanel);
            this.Name = "VideoPlayer";
            this.Size = new System.Drawing.Size(858, 557);
            ((System.ComponentModel.ISupportInitialize)(this.brightnessUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaUpDown)).EndInit();
            this.vlcControlsPanel.ResumeLayout(false);
            this.vlcControlsPanel.PerformLayout();
            this.playerControlsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.volumeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoPreviewPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoTrackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown brightnessUpDown;
        private System.Windows.Forms.NumericUpDown contrastUpDown;
        private System.Windows.Forms.NumericUpDown saturationUpDown;
        private System.Windows.Forms.NumericUpDown hueUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown gammaUpDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button vlcSnapshotButton;
        private System.Windows.Forms.Button vlcMagnifyButton;
        private System.Windows.Forms.Button vlcResetButton;
        private System.Windows.Forms.Button videoBrighterButton;
        private System.Windows.Forms.Panel vlcControlsPanel;
        private System.Windows.Forms.Panel playerControlsPanel;
        private System.Windows.Forms.Button playButton;
        private System.Windows.Forms.Panel videoPanel;
        private System.Windows.Forms.TrackBar videoTrackBar;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.PictureBox videoPreviewPictureBox;
        private System.Windows.Forms.ImageList volumeButtonImageList;
        private System.Windows.Forms.TrackBar volumeTrackBar;
        private System.Windows.Forms.ImageList playButtonImageList;
        private System.Windows.Forms.CheckBox loopCheckbox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox volumeCheckbox;
        private System.Windows.Forms.Button rewindButton;
        private System.Windows.Forms.Button forwardButton;
        private System.Windows.Forms.Label label3;
    }
}
