namespace BraleZo.GestionCommerciale.stocks.article
{
    // Champs de la fenêtre (ceux que crée son InitializeComponent).
    partial class FormImportArticleCSVold
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.CheckBox pcb_checkBox1;
        private System.Windows.Forms.TextBox pcb_textBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox image_textBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox capacite_checkBox2;
        private System.Windows.Forms.CheckBox unite_checkBox1;
        private System.Windows.Forms.CheckBox tva_checkBox1;
        private System.Windows.Forms.CheckBox conditionnement_checkBox1;
        private System.Windows.Forms.CheckBox designation_checkBox1;
        private System.Windows.Forms.CheckBox puaht_checkBox1;
        private System.Windows.Forms.CheckBox prix2_checkBox1;
        private System.Windows.Forms.CheckBox prix_vente_checkBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox xpuv2_textBox10;
        private System.Windows.Forms.TextBox xcond_lib_textBox9;
        private System.Windows.Forms.TextBox xpuvttc_textBox8;
        private System.Windows.Forms.TextBox xtva_textBox7;
        private System.Windows.Forms.TextBox xpuaht_textBox6;
        private System.Windows.Forms.TextBox xfamlib_textBox5;
        private System.Windows.Forms.TextBox xunit_textBox4;
        private System.Windows.Forms.TextBox xcapa_textBox3;
        private System.Windows.Forms.TextBox xlib_textBox2;
        private System.Windows.Forms.TextBox xref_textBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox tronquercheckBox1;
        private System.Windows.Forms.Button modifdesignbutton1;
        private System.Windows.Forms.TextBox destitextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox oritextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox LONGMAXmaskedTextBox1;
        private System.Windows.Forms.CheckBox designcheckBox1;
        private System.Windows.Forms.Button fambutton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox famtextBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraButton gencod_fichier_ultraButton2;
    }
}
