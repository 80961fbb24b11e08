namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_agenda
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_agenda));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.raz_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mess_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dest_comboBox1 = new System.Windows.Forms.ComboBox();
            this.destmessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new DataSet1();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.ultraCalendarLook2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.calendrierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.calendrierTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.calendrierTableAdapter();
            this.dest_messageTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.dest_messageTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destmessageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendrierBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.raz_toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(995, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(204, 23);
            this.toolStripButton1.Text = "Revenir à la date du jour";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(166, 23);
            this.toolStripButton2.Text = "Enregistrer (ctrl+S)";
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // raz_toolStripButton3
            // 
            this.raz_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton3.Image")));
            this.raz_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton3.Name = "raz_toolStripButton3";
            this.raz_toolStripButton3.Size = new System.Drawing.Size(96, 23);
            this.raz_toolStripButton3.Text = "Rafraichir";
            this.raz_toolStripButton3.Click += new System.EventHandler(this.Raz_toolStripButton3_Click);
            // 
            // ultraMonthViewSingle1
            // 
            this.ultraMonthViewSingle1.AppointmentEndTimeVisible = true;
            this.ultraMonthViewSingle1.AutoAppointmentDialog = false;
            this.ultraMonthViewSingle1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraMonthViewSingle1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewSingle1.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.Full;
            this.ultraMonthViewSingle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraMonthViewSingle1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewSingle1.MaximumOwnersInView = 10;
            this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
            this.ultraMonthViewSingle1.ShowEditorButtons = Infragistics.Win.UltraWinSchedule.ShowEditorButtons.Always;
            this.ultraMonthViewSingle1.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.ultraMonthViewSingle1.Size = new System.Drawing.Size(480, 640);
            this.ultraMonthViewSingle1.TabIndex = 4;
            this.ultraMonthViewSingle1.TimeDisplayStyle = Infragistics.Win.UltraWinSchedule.TimeDisplayStyleEnum.Time24Hour;
            this.ultraMonthViewSingle1.UseAlternateSelectedDateRanges = true;
            this.ultraMonthViewSingle1.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.Full;
            this.ultraMonthViewSingle1.WeekHeaderDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekHeaderDisplayStyle.DateRange;
            this.ultraMonthViewSingle1.BeforePerformAction += new Infragistics.Win.UltraWinSchedule.BeforeMonthViewSinglePerformActionEventHandler(this.UltraMonthViewSingle1_BeforePerformAction);
            this.ultraMonthViewSingle1.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.UltraMonthViewSingle1_BeforeAppointmentEdit);
            this.ultraMonthViewSingle1.BeforeNoteEdit += new Infragistics.Win.UltraWinSchedule.BeforeNoteEditEventHandler(this.UltraMonthViewSingle1_BeforeNoteEdit);
            this.ultraMonthViewSingle1.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.UltraMonthViewSingle1_BeforeActivitiesDeleted);
            this.ultraMonthViewSingle1.DoubleClick += new System.EventHandler(this.UltraMonthViewSingle1_DoubleClick);
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
            this.ultraCalendarInfo1.DataBindingsForAppointments.EndDateTimeMember = "";
            this.ultraCalendarInfo1.DataBindingsForAppointments.OwnerKeyMember = "";
            this.ultraCalendarInfo1.DataBindingsForAppointments.StartDateTimeMember = "";
            this.ultraCalendarInfo1.DataBindingsForAppointments.SubjectMember = "";
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
            this.ultraCalendarInfo1.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.ultraCalendarInfo1.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // ultraCalendarLook1
            // 
            appearance1.BackColor = System.Drawing.Color.Orange;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraCalendarLook1.ActiveDayAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Gold;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.ultraCalendarLook1.AppointmentAppearance = appearance2;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 12F;
            this.ultraCalendarLook1.DayHeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.DodgerBlue;
            appearance4.BackColor2 = System.Drawing.Color.MediumBlue;
            this.ultraCalendarLook1.DayWithActivityAppearance = appearance4;
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraMonthViewSingle1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.mess_ultraLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.dest_comboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.ultraDayView1);
            this.splitContainer1.Size = new System.Drawing.Size(995, 640);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(8, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(491, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "<= Dans ce tableau vous ne voyez que les messages que vous avez écrit";
            this.ultraLabel2.Visible = false;
            // 
            // mess_ultraLabel2
            // 
            this.mess_ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mess_ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.mess_ultraLabel2.Location = new System.Drawing.Point(3, 74);
            this.mess_ultraLabel2.Name = "mess_ultraLabel2";
            this.mess_ultraLabel2.Size = new System.Drawing.Size(505, 80);
            this.mess_ultraLabel2.TabIndex = 3;
            // 
            // dest_comboBox1
            // 
            this.dest_comboBox1.DataSource = this.destmessageBindingSource;
            this.dest_comboBox1.DisplayMember = "login";
            this.dest_comboBox1.FormattingEnabled = true;
            this.dest_comboBox1.Location = new System.Drawing.Point(119, 40);
            this.dest_comboBox1.Name = "dest_comboBox1";
            this.dest_comboBox1.Size = new System.Drawing.Size(256, 28);
            this.dest_comboBox1.TabIndex = 2;
            this.dest_comboBox1.ValueMember = "id";
            // 
            // destmessageBindingSource
            // 
            this.destmessageBindingSource.DataMember = "dest_message";
            this.destmessageBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Destinataire :";
            // 
            // ultraDayView1
            // 
            appearance5.FontData.SizeInPoints = 12F;
            this.ultraDayView1.AllDayEventAreaAppearance = appearance5;
            this.ultraDayView1.AllowColumnResizing = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraDayView1.AppointmentShadowVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.AutoAppointmentDialog = false;
            this.ultraDayView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraDayView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraDayView1.CalendarLook = this.ultraCalendarLook2;
            this.ultraDayView1.CurrentTimeIndicatorVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.Location = new System.Drawing.Point(0, 157);
            this.ultraDayView1.Name = "ultraDayView1";
            appearance6.BackColor = System.Drawing.Color.Lavender;
            this.ultraDayView1.NonWorkingHourTimeSlotAppearance = appearance6;
            this.ultraDayView1.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.Size = new System.Drawing.Size(511, 483);
            this.ultraDayView1.TabIndex = 0;
            this.ultraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.TwentyMinutes;
            this.ultraDayView1.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.UltraDayView1_BeforeAppointmentEdited);
            this.ultraDayView1.AfterAppointmentEdited += new Infragistics.Win.UltraWinSchedule.AfterAppointmentEditedEventHandler(this.UltraDayView1_AfterAppointmentEdited);
            this.ultraDayView1.BeforeTimeSlotSelectionChanged += new Infragistics.Win.UltraWinSchedule.BeforeTimeSlotSelectionChangedEventHandler(this.UltraDayView1_BeforeTimeSlotSelectionChanged);
            this.ultraDayView1.AfterTimeSlotSelectionChanged += new Infragistics.Win.UltraWinSchedule.AfterTimeSlotSelectionChangedEventHandler(this.UltraDayView1_AfterTimeSlotSelectionChanged);
            this.ultraDayView1.BeforeAppointmentToolTipDisplayed += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler(this.UltraDayView1_BeforeAppointmentToolTipDisplayed);
            this.ultraDayView1.BeforeAppointmentsDeleted += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventHandler(this.UltraDayView1_BeforeAppointmentsDeleted);
            this.ultraDayView1.BeforePerformAction += new Infragistics.Win.UltraWinSchedule.BeforeDayViewPerformActionEventHandler(this.UltraDayView1_BeforePerformAction);
            this.ultraDayView1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraDayView1_MouseEnterElement);
            // 
            // ultraCalendarLook2
            // 
            appearance7.FontData.SizeInPoints = 14F;
            this.ultraCalendarLook2.AllDayEventAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ultraCalendarLook2.AppointmentAppearance = appearance8;
            appearance9.FontData.SizeInPoints = 13F;
            this.ultraCalendarLook2.DayHeaderAppearance = appearance9;
            this.ultraCalendarLook2.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // calendrierBindingSource
            // 
            this.calendrierBindingSource.DataMember = "calendrier";
            this.calendrierBindingSource.DataSource = this.dataSet1;
            // 
            // calendrierTableAdapter
            // 
            this.calendrierTableAdapter.ClearBeforeFill = true;
            // 
            // dest_messageTableAdapter
            // 
            this.dest_messageTableAdapter.ClearBeforeFill = true;
            // 
            // Form_agenda
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(995, 666);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_agenda";
            this.Text = "AGENDA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_agenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_agenda_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destmessageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendrierBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource calendrierBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.calendrierTableAdapter calendrierTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ComboBox dest_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.BindingSource destmessageBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.dest_messageTableAdapter dest_messageTableAdapter;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton3;
        private Infragistics.Win.Misc.UltraLabel mess_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
