/*
 * Runs an agenda of messages kept as calendar rows: a typed DataSet is filled from the database
 * and bound to a month view and a day view that share one calendar info component. Loading fills
 * the recipient list, fills the calendar table with a query given the current user's id, and then
 * maps row columns onto appointment fields. The author's id becomes the owner key and the
 * recipient's id goes into the description. A new appointment's key is the larger of the highest
 * loaded id and the highest id in the database table, plus one. Edits stay in the DataSet until
 * Ctrl+S or the save button sends them through the table adapter.
 */
using BraleZo.Utilisateur;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.DefautMail;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_agenda : Form
    {
        public Form_agenda()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// A second calendrier adapter, separate from the one the designer creates; every load and
        /// save in this class goes through this one.
        /// </summary>
        private DataSet1TableAdapters.calendrierTableAdapter cal = new DataSet1TableAdapters.calendrierTableAdapter();
        /// <summary>
        /// Highest cal_id known to the form. A new appointment takes this value plus one, after
        /// ChercherIdMax has raised it to the database maximum.
        /// </summary>
        int _id;

        /// <summary>
        /// Fills the recipients first, so the combo box and the tooltip lookups have logins by id,
        /// then fills the calendar rows and rebinds the appointments to them.
        /// </summary>
        private void Charger_agenda()
        {
            try
            {
                this.dest_messageTableAdapter.Fill(this.dataSet1.dest_message);
                this.cal.FillBy_ori_desti(this.dataSet1.calendrier, Class_user._id.ToString());

                // Without this count check, indexing [0] below would fail on an empty table,
                // because the Select would return no rows.
                if (this.dataSet1.calendrier.Rows.Count > 0)
                {
                    // The filter keeps only the rows whose cal_id equals the column maximum, for
                    // example 7 among the ids 3, 7 and 5.
                    _id = Convert.ToInt32(this.dataSet1.calendrier.Select("cal_id>=max(cal_id)")[0]["cal_id"]);
                }

                // Column mapping: cal_ori holds the author's user id as the owner key, cal_dest
                // holds the recipient's id in the Description field, and cal_id is the DataKey
                // that links an appointment back to its row.
                this.ultraCalendarInfo1.DataBindingsForAppointments.DataSource = this.calendrierBindingSource;
                this.ultraCalendarInfo1.DataBindingsForAppointments.EndDateTimeMember = "cal_fin";
                this.ultraCalendarInfo1.DataBindingsForAppointments.StartDateTimeMember = "cal_debut";
                this.ultraCalendarInfo1.DataBindingsForAppointments.SubjectMember = "cal_libelle";
                this.ultraCalendarInfo1.DataBindingsForAppointments.AllDayEventMember = "cal_allday";
                this.ultraCalendarInfo1.DataBindingsForAppointments.DescriptionMember = "cal_dest";
                this.ultraCalendarInfo1.DataBindingsForAppointments.OwnerKeyMember = "cal_ori";
                this.ultraCalendarInfo1.DataBindingsForAppointments.DataKeyMember = "cal_id";
            }
            catch (Exception f)
            {
                // The error is logged with the current company name and Program.maj and is not
                // rethrown, so the form stays open with whatever had loaded before the failure.
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does the same work as Charger_agenda but reloads only the calendar rows, keeping the
        /// recipient list as it was loaded.
        /// </summary>
        private void VoirTous()
        {
            try
            {
                this.cal.FillBy_ori_desti(this.dataSet1.calendrier, Class_user._id.ToString());

                if (this.dataSet1.calendrier.Rows.Count > 0)
                {
                    _id = Convert.ToInt32(this.dataSet1.calendrier.Select("cal_id>=max(cal_id)")[0]["cal_id"]);
                }

                this.ultraCalendarInfo1.DataBindingsForAppointments.DataSource = this.calendrierBindingSource;
                this.ultraCalendarInfo1.DataBindingsForAppointments.EndDateTimeMember = "cal_fin";
                this.ultraCalendarInfo1.DataBindingsForAppointments.StartDateTimeMember = "cal_debut";
                this.ultraCalendarInfo1.DataBindingsForAppointments.SubjectMember = "cal_libelle";
                this.ultraCalendarInfo1.DataBindingsForAppointments.AllDayEventMember = "cal_allday";
                this.ultraCalendarInfo1.DataBindingsForAppointments.DescriptionMember = "cal_dest";
                this.ultraCalendarInfo1.DataBindingsForAppointments.OwnerKeyMember = "cal_ori";
                this.ultraCalendarInfo1.DataBindingsForAppointments.DataKeyMember = "cal_id";
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Update writes the added, changed and deleted calendrier rows to the database; the
        /// success message appears only when Update returns without an exception.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                this.cal.Update(this.dataSet1.calendrier);
                MessageBox.Show("Enregistrement effectué avec succès!");
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Queries the whole calendrier table, not only the rows loaded here, so ids taken by rows
        /// outside the loaded set are also skipped.
        /// </summary>
        private void ChercherIdMax()
        {
            try
            {
                BraleZo.BD.ClassBD clbd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The CASE turns the NULL maximum of an empty table into 0, so the next id
                // computed is 1.
                clbd.Cmd.CommandText = "select case when max(cal_id) is null then 0 else max(cal_id) end as max from calendrier ";
                clbd.DataAdapter.SelectCommand = clbd.Cmd;
                System.Data.DataTable TB = new System.Data.DataTable();
                clbd.DataAdapter.Fill(TB);

                int max = System.Convert.ToInt32(TB.Rows[0]["max"]);
                // _id is only raised, never lowered: with a loaded maximum of 7 and a database
                // maximum of 12, _id becomes 12 and the caller then uses 13.
                if (max > _id)
                {
                    _id = max;
                }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region LOAD
        private void Form_agenda_Load(object sender, EventArgs e)
        {
            Charger_agenda();
        }
        #endregion LOAD

        #region LES EVENTS


        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+S reaches this handler even while a child control
        /// has the focus.
        /// </summary>
        private void Form_agenda_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion LES EVENTS



        #region EVENTS CONCERNANT LE SCHEDULER

        private void UltraDayView1_BeforeTimeSlotSelectionChanged(object sender, Infragistics.Win.UltraWinSchedule.BeforeTimeSlotSelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// An owner key that is not blank marks an existing appointment; an empty or blank one
        /// marks a new appointment that has no owner yet.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentEdited(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e)
        {
            try
            {
                if (e.Appointment.OwnerKey != null && e.Appointment.OwnerKey.Trim().Length > 0)
                {
                    // The owner key is compared as a string with the current user's id, so only
                    // the author can edit; for anyone else the edit is cancelled.
                    if (e.Appointment.OwnerKey != Class_user._id.ToString())
                    {
                        e.Cancel = true;
                        MessageBox.Show("Vous ne pouvez pas modifier le message créé par un autre utilisateur !");
                    }

                }
                else
                {
                    // The new key has to be reserved before the row is created, so the database
                    // maximum is read again right here.
                    ChercherIdMax();
                    _id++;
                    e.Appointment.DataKey = _id;
                    e.Appointment.OwnerKey = Class_user._id.ToString();
                    // If no recipient is selected, SelectedValue is null and this call throws. The
                    // error is then logged, but the key and owner set just above have already been
                    // applied.
                    e.Appointment.Description = this.dest_comboBox1.SelectedValue.ToString();
                }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the same ownership and new-key rules as the day view handler, so edits made from
        /// the month view behave the same way.
        /// </summary>
        private void UltraMonthViewSingle1_BeforeAppointmentEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventArgs e)
        {
            try
            {
                if (e.Appointment.OwnerKey != null && e.Appointment.OwnerKey.Trim().Length > 0)
                {
                    if (e.Appointment.OwnerKey != Class_user._id.ToString())
                    {
                        e.Cancel = true;
                        MessageBox.Show("Vous ne pouvez pas modifier le message créé par un autre utilisateur !");
                    }

                }
                else
                {
                    ChercherIdMax();
                    _id++;
                    e.Appointment.DataKey = _id;
                    e.Appointment.OwnerKey = Class_user._id.ToString();
                    e.Appointment.Description = this.dest_comboBox1.SelectedValue.ToString();
                }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraDayView1_BeforeAppointmentsDeleted(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventArgs e)
        {
            try
            {
                // Turns off the control's own prompt and replaces it with a yes/no box; answering
                // No cancels the deletion. Deleted rows reach the database only on save.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette case ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraMonthViewSingle1_BeforeActivitiesDeleted(object sender, Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventArgs e)
        {
            try
            {
                // Applies the same confirmation as the day view deletion handler, here for
                // activities deleted from the month view.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette case ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraDayView1_BeforeAppointmentToolTipDisplayed(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventArgs e)
        {
            try
            {
                // Looks up the author (OwnerKey) and the recipient (Description) by id in
                // dest_message. For example, owner "4" and description "9" give "MESSAGE de : "
                // plus the login of 4, "  à : " plus the login of 9, then the subject on the next
                // line. An id not in the list makes [0] throw, and the error is logged.
                mess_ultraLabel2.Text = "MESSAGE de : " + this.dataSet1.dest_message.Select("id=" + e.Appointment.OwnerKey)[0]["login"].ToString()
                     + "  à : " + this.dataSet1.dest_message.Select("id=" + e.Appointment.Description)[0]["login"].ToString() + "\n" + e.Appointment.Subject;
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion EVENTS CONCERNANT LE SCHEDULER

        #region EVENTS SUR LES BOUTONS

        private void Raz_toolStripButton3_Click(object sender, EventArgs e)
        {
            Charger_agenda();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the month view is scrolled to today; the day view is left where it is.
                ultraMonthViewSingle1.ScrollDayIntoView(DateTime.Today);
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
       
  

       
        private void UltraDayView1_AfterAppointmentEdited(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
        }

        private void UltraDayView1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void UltraDayView1_AfterTimeSlotSelectionChanged(object sender, EventArgs e)
        {

            // Clears the message label, so the text of the last hovered appointment does not stay
            // shown after the time slot selection moves.
            mess_ultraLabel2.Text = "";
        }


        private void UltraMonthViewSingle1_BeforePerformAction(object sender, Infragistics.Win.UltraWinSchedule.BeforeMonthViewSinglePerformActionEventArgs e)
        {
        }

        private void UltraDayView1_BeforePerformAction(object sender, Infragistics.Win.UltraWinSchedule.BeforeDayViewPerformActionEventArgs e)
        {
        }


        private void UltraMonthViewSingle1_BeforeNoteEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeNoteEditEventArgs e)
        {

        }
        private void UltraMonthViewSingle1_DoubleClick(object sender, EventArgs e)
        {

        }

        #endregion EVENTS SUR LES BOUTONS
    }
}
