/*
 * Loads a semicolon-separated accounting file into the grid, one row per data line, using column
 * positions typed into the form and saved to an XML settings file before parsing. Account numbers
 * can be mapped back from server to local values through mappage_compta, and codes starting "01"
 * or "08" create client or supplier records in the database on first sight, cached per import in
 * tabCli and tabFourn. Accounts missing from plan_comptable are then tagged "C" and coloured. The
 * other methods bulk-edit grid rows afterwards, and VerifierDoublons counts matching entries
 * already in ecriture_comptable and colours the rows that have them.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA.export_serveur;
using BraleZo.RecupErreur;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
public partial class Form_import_compta_csv : Form
{

/* -------------  importer compta ------*/   

private void ChargerOldOldavant092024()
{
		// CreateXml logs its own errors and returns false, and that result is not checked, so
		// parsing goes ahead even if the settings could not be saved.
		try{
		CreateXml();
		}
		catch(Exception ex){
			ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
		}

		// These conversions sit outside any try, so non-numeric text in a column field throws to
		// the caller. Optional columns use a negative index to mean absent, as the later >=0 tests
		// show. Date, label, debit, credit and account columns are always read.
		xjo=Convert.ToInt32(jo_ultraMaskedEdit1.Text);
		xdate=Convert.ToInt32(date_ultraMaskedEdit1.Text);
		xlib=Convert.ToInt32(lib_ultraMaskedEdit1.Text);
		xref=Convert.ToInt32(ref_ultraMaskedEdit1.Text);
		xdeb=Convert.ToInt32(deb_ultraMaskedEdit1.Text);
		xcred=Convert.ToInt32(cred_ultraMaskedEdit1.Text);
		xcpt=Convert.ToInt32(cpt_ultraMaskedEdit1.Text);
		xcontrepartie=Convert.ToInt32(contrepartie_ultraMaskedEdit1.Text);
		xintit=Convert.ToInt32(intitultraMaskedEdit1.Text);
		xlettrage=Convert.ToInt32(lettrageultraMaskedEdit1.Text);
		xnumecr=Convert.ToInt32(numEcrFecultraMaskedEdit1.Text);
		xdatevalid=Convert.ToInt32(datevalidultraMaskedEdit1.Text);
		xauxi=Convert.ToInt32(auxi_ultraMaskedEdit1.Text);
		cliCpt=cliCpttextBox1.Text.Trim();
		// Both tables are rebuilt on each import, so a code seen twice in one file creates its
		// database record only once.
		tabCli=new Hashtable();
		tabFourn=new Hashtable();

ClassBD bd=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());		

DataTable dt_mappage=new DataTable();




// The mapping is loaded once and later searched by mc_poste_serveur to get back mc_poste_local.
bd.Cmd.CommandText="select mc_poste_local,mc_poste_serveur,mc_libelle_serveur from mappage_compta ";
bd.DataAdapter.SelectCommand=bd.Cmd;
bd.DataAdapter.Fill(dt_mappage);

		
// When mapping is requested but the table is empty, the mapping form opens and the import is
// abandoned; the user has to start it again.
if(transform_mappage_ultraCheckEditor1.Checked&&dt_mappage.Rows.Count==0){
MessageBox.Show("Vous devez d'abord effectuer le mmappage des comptes !","MAPPAGE MANQUANT",MessageBoxButtons.OK);	
FormMappagePlanComptable f=new FormMappagePlanComptable();
f.ShowDialog();
return;}

String lignelueencours="";

StreamReader sr=null;
try
{


openFileDialog1.FileName = "";
		if (openFileDialog1.ShowDialog() == DialogResult.OK)
		{
			
			
			
        sr = new StreamReader(openFileDialog1.FileName);
		int i = 0;
		
		UltraGridRow row=null;
		
		// cent is raised when a line uses the client centralising account, or 41100000, while no
		// client account is given; it only triggers a warning after the loop.
		bool cent=false;
        while (!sr.EndOfStream) 
		{
			i++;
            String ligne = sr.ReadLine();
            // i counts every line read, header included, so the first line is skipped and (i-1) at
            // the end is the number of data lines.
            if (i>1){
				
				
				lignelueencours=ligne;
				string[] ss=ligne.Split(';');
				row=ultraGrid.DisplayLayout.Bands[0].AddNew();
		
				// Compact dates are read as yyyyMMdd and anything earlier is raised to 1 January
				// 2016, e.g. "20151231" becomes 2016-01-01. Otherwise the text is parsed with the
				// current culture.
				if(dateformatcheckBox1.Checked){
				DateTime dat=DateTime.ParseExact(ss[xdate], "yyyyMMdd", CultureInfo.InvariantCulture).Date;
			if(dat<Convert.ToDateTime("01/01/2016"))
				dat=Convert.ToDateTime("01/01/2016");
				row.Cells["DATE"].Value=dat;
				}
				else
				row.Cells["DATE"].Value=Convert.ToDateTime(ss[xdate]).Date;
	
				row.Cells["LIBELLE"].Value=ss[xlib].Trim();
		if(xref>=0)		
				row.Cells["REFERENCE"].Value=ss[xref].Trim();
				
	
		// The debit field wins when it is non-blank, not "0", and starts with a digit or "-";
		// otherwise the credit text is stored. E.g. debit "0" and credit "12,50" puts "12,50" in
		// CREDIT. Both are stored as raw text.
		if(ss[xdeb].Trim()!=""&&ss[xdeb].Trim()!="0"
			&&(Char.IsNumber(ss[xdeb].Trim(),0)||ss[xdeb].Trim().StartsWith("-")))
				row.Cells["DEBIT"].Value=ss[xdeb];
		else
			row.Cells["CREDIT"].Value=ss[xcred];

			
			// The account must parse as an integer; any exception here ends the whole import
			// through the outer catch, which logs lignelueencours.
			row.Cells["COMPTE"].Value=Convert.ToInt32(ss[xcpt]);
			if(transform_mappage_ultraCheckEditor1.Checked){
			// lignelueencours holds either the current line or the account being remapped, so the logged error
			// points at the failing input.
			lignelueencours=" map inverse compte "+ss[xcpt];	
			// If no mapping row exists, [0] throws and the import stops with the message naming
			// this account.
			row.Cells["COMPTE"].Value=dt_mappage.Select("mc_poste_serveur="+ss[xcpt])[0]["mc_poste_local"];
			}
			
			if(xauxi>=0)		
				row.Cells["auxi"].Value=ss[xauxi];

	// Both centralising tests use the raw file value, not the mapped one.
	if(Convert.ToInt32(ss[xcpt])==Class_parametres.poste_client_centralisateur&&cliCpttextBox1.Text.Trim().Length==0){
		cent=true;;
			}	
			if(Convert.ToInt32(ss[xcpt])==41100000&&cliCpttextBox1.Text.Trim().Length==0){
			cent=true;}
			
  					   // Client and supplier handling runs only when the label column index is
  					   // above 0 and that cell is non-blank; the code comes from a separate
  					   // column.
  					   if (Convert.ToInt32(cliLibColultraMaskedEdit1.Text ) > 0
                     && ss[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)].Trim().Length > 0)
           				  {
			
					   
					   String code=ss[Convert.ToInt32(cliCodeColultraMaskedEdit2.Text)];
					   String libt=ss[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)];
			// "01" codes become clients posted on the centralising account with a numcli; "08"
			// codes become suppliers with their own account; any other code only shows a message
			// and the line is kept.
			if( code.StartsWith("01")){
			
			if(tabCli.ContainsKey(code)){

			row.Cells["COMPTE"].Value=Class_parametres.poste_client_centralisateur;
			row.Cells["numcli"].Value=tabCli[code];}
			else
			
			{
				
	// A single transaction creates a personne row with id max+1 and then a client_credit row with
	// id max+1; the name is cut to 30 characters.
	try
	{
	
		bd.Cmd.Parameters.Clear();	
		bd.Cmd.Connection.Open();
		bd.Trans=bd.Cmd.Connection.BeginTransaction();
		bd.Cmd.Transaction=bd.Trans;

		
		bd.Cmd.CommandText="select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
		int newpersid=Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
	
		bd.Cmd.CommandText=" insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values("
		+"@pers_id"
		+",@pers_nom"
		+",@pers_prenom"
		+",@pers_civ"
		+")";
		if(libt.Length>30)
			libt=libt.Substring(0,30);
		
		bd.AjouterParam("@pers_id",newpersid);
		bd.AjouterParam("@pers_nom",libt);
		bd.AjouterParam("@pers_prenom","");
		bd.AjouterParam("@pers_civ",4);
		try{
			bd.Cmd.ExecuteNonQuery();
		}
		catch(Exception ex){
			// When the error text mentions a unique constraint, the insert is retried once with
			// pers_prenom set to the new id; any other error goes to the catch below.
			if(ex.ToString().ToLower().Contains("uniq")){
				bd.Cmd.Parameters["@pers_prenom"].Value=newpersid.ToString();
				bd.Cmd.ExecuteNonQuery();
			}
			else{
		throw;
			}
						
		}

		

		bd.Cmd.CommandText="select case when max(cc_id) is null then 0 else  max(cc_id) end from client_credit ";
		int newcc=Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
	
		// @pers_id is still in the parameter list from the personne insert, since parameters are
		// only cleared at the start of the block.
		bd.Cmd.CommandText="insert into client_credit (cc_id,cc_poste,cc_pers,cc_detail)  values (@cc_id,@cc_poste,@pers_id,@cc_detail) ";
		bd.AjouterParam("@cc_id",newcc);
		bd.AjouterParam("@cc_poste",Class_parametres.poste_client_centralisateur);
		bd.AjouterParam("@cc_detail","O");
		bd.Cmd.ExecuteNonQuery();;
		
		bd.Trans.Commit();
		bd.Cmd.Connection.Close();
		
		
		
			row.Cells["numcli"].Value=newcc;
			row.Cells["COMPTE"].Value=Class_parametres.poste_client_centralisateur;
			// The code is cached only after commit; if anything fails, numcli stays empty for this
			// line and the next occurrence tries again.
			tabCli.Add(code,newcc);
			
			
		}


catch(Exception ex){
		
		// The failure is logged and rolled back, and the import carries on with the next line.
		ClassErreur.Erreur(lignelueencours+"\n"+ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
		bd.Trans.Rollback();
		bd.Cmd.Connection.Close();
		
	}
		
		finally {
            bd.Cmd.Connection.Close();
        }

			}
			
			}
			else
						if(code.StartsWith("08")){
							
			// Supplier codes reuse their cached account number instead of creating a new supplier.
			if(tabFourn.ContainsKey(code)){
			row.Cells["COMPTE"].Value=tabFourn[code];}
			else
			
			{
				
	try
	{
	
		bd.Cmd.Parameters.Clear();	
		bd.Cmd.Connection.Open();
		bd.Trans=bd.Cmd.Connection.BeginTransaction();
		bd.Cmd.Transaction=bd.Trans;

		
		bd.Cmd.CommandText="select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
		int newpersid=Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
	
		bd.Cmd.CommandText=" insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values("
		+"@pers_id"
		+",@pers_nom"
		+",@pers_prenom"
		+",@pers_civ"
		+")";
		
		bd.AjouterParam("@pers_id",newpersid);
		bd.AjouterParam("@pers_nom",libt);
		bd.AjouterParam("@pers_prenom","");
		bd.AjouterParam("@pers_civ",4);
		
		try{
		bd.Cmd.ExecuteNonQuery();
		}
		catch(Exception ex){
		if(ex.ToString().ToLower().Contains("uniq")){
				bd.Cmd.Parameters["@pers_prenom"].Value=newpersid.ToString();
		bd.Cmd.ExecuteNonQuery();
		}
		else{
		throw;
			}				
		}
		

		bd.Cmd.CommandText="select case when max(fourn_id) is null then 0 else  max(fourn_id) end from fournisseur ";
		int newfourn=Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
		// The supplier account is 40100000 plus the new supplier id, e.g. highest fourn_id 41
		// gives id 42 and account 40100042.
		int fourn_poste=40100000+newfourn;
	
		// The plan_comptable insert reuses @pers_nom as the account title, and the fournisseur
		// insert below reuses @pers_id and @pc_poste.
		bd.Cmd.CommandText="insert into plan_comptable (pc_poste,pc_intitule)  values (@pc_poste,@pers_nom) ";
		bd.AjouterParam("@pc_poste",fourn_poste);
		bd.Cmd.ExecuteNonQuery();
	
		bd.Cmd.CommandText="insert into fournisseur (fourn_pers,fourn_id,fourn_poste)  values (@pers_id,@fourn_id,@pc_poste) ";
		bd.AjouterParam("@fourn_id",newfourn);
		bd.Cmd.ExecuteNonQuery();
		
		bd.Trans.Commit();
		bd.Cmd.Connection.Close();
		
		
		
			row.Cells["COMPTE"].Value=fourn_poste;
			tabFourn.Add(code,fourn_poste);
			
			
		}


catch(Exception ex){
		
		ClassErreur.Erreur(lignelueencours+"\n"+ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
		bd.Trans.Rollback();
		bd.Cmd.Connection.Close();
		
	}
		
		finally {
            bd.Cmd.Connection.Close();
        }

			}
			
			}
			else
			{
			// The message shows the label column value, not the code.
			MessageBox.Show("code "+ss[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)]+" non configuré !");
			
			}
			
			}
			
			
			// The contra account gets the same integer parsing and reverse mapping as the main
			// account.
			if(xcontrepartie>=0){
				row.Cells["CONTREPARTIE"].Value=Convert.ToInt32(ss[xcontrepartie]);
				
				if(transform_mappage_ultraCheckEditor1.Checked){
			lignelueencours=" map inverse compte contrepartie "+ss[xcontrepartie];	
			row.Cells["CONTREPARTIE"].Value=dt_mappage.Select("mc_poste_serveur="+ss[xcontrepartie])[0]["mc_poste_local"];
			}
			
			// With blocking on, a contra line on the centralising account stops the import at
			// once: rows already added stay, and the plan_comptable check and the final count are
			// skipped.
			if(Convert.ToInt32(ss[xcontrepartie])==Class_parametres.poste_client_centralisateur&&bloquer_centralisateur_checkBox1.Checked) {
				MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
				return;
			}
			}
			if(xjo>=0)					
				row.Cells["JO"].Value=ss[xjo];
			if(xintit>=0)	
				row.Cells["INTITULE"].Value=ss[xintit].Trim();
			if(xlettrage>= 0)
				row.Cells["lettrage"].Value=ss[xlettrage].Trim();
			if(xnumecr>=0)
				row.Cells["numecr"].Value=ss[xnumecr].Trim();
			// The validation date follows the same yyyyMMdd and 2016 floor rule as the entry date,
			// on trimmed text.
			if(xdatevalid>=0)
				if(dateformatcheckBox1.Checked){
				DateTime dat=DateTime.ParseExact(ss[xdatevalid].Trim(), "yyyyMMdd", CultureInfo.InvariantCulture).Date;
			if(dat<Convert.ToDateTime("01/01/2016"))
				dat=Convert.ToDateTime("01/01/2016");
			
				row.Cells["datevalid"].Value=dat;
				}
				else
				row.Cells["datevalid"].Value=Convert.ToDateTime(ss[xdatevalid]).Date;
		
        }
		
		}
		
		// The warning comes only after every line has been read.
		if(cent){MessageBox.Show("Ligne avec compte centralisateur client  a traiter ! ");
			}
		   //controler si compte int?gr? se trouve dans le plan comptable
		   
	  bd.Cmd.CommandText="select * from plan_comptable where pc_poste=@pc_poste ";
      // comptes_vus makes each distinct account or contra-account value hit the database once. Only the
      // first row carrying a missing value is tagged "C" and coloured.
      Hashtable comptes_vus=new Hashtable();
	  

DataTable dtplancpt=new DataTable();
      bd.DataAdapter.SelectCommand=bd.Cmd;
		
	  // The parameter is added once here and only its value changes per lookup. comptes_vus is
	  // shared by both columns, so an account already checked as COMPTE is not checked again as
	  // CONTREPARTIE.
	  bd.AjouterParam("@pc_poste",DBNull.Value);
	  String cpt_local="";
	  foreach(UltraGridRow ligne in ultraGrid.Rows){
		   // dtplancpt is emptied before each fill so Rows.Count reflects only the current lookup.
		   dtplancpt.Clear();  
		  if(ligne.Cells["COMPTE"].Text.Trim().Length>0){
		  
		 cpt_local=ligne.Cells["COMPTE"].Value.ToString();
		 if(!comptes_vus.ContainsKey(cpt_local)){
	
			  comptes_vus.Add(cpt_local,cpt_local);
			  bd.Cmd.Parameters["@pc_poste"].Value=ligne.Cells["COMPTE"].Value;
			  
			  bd.DataAdapter.Fill(dtplancpt);
			  if(dtplancpt.Rows.Count==0){
				  ligne.Tag="C";
				  ligne.Appearance.BackColor=coulCreat;
			  }
			  
		  }
		  }
		  
		  // Cleared again so the contra lookup is not counted with the account lookup.
		  dtplancpt.Clear();  
		  
		  if(ligne.Cells["CONTREPARTIE"].Text.Trim().Length>0){
		  
		  
		  cpt_local=ligne.Cells["CONTREPARTIE"].Value.ToString();
		  if(!comptes_vus.ContainsKey(cpt_local)){

			  comptes_vus.Add(cpt_local,cpt_local);
			  bd.Cmd.Parameters["@pc_poste"].Value=ligne.Cells["CONTREPARTIE"].Value;
			  bd.DataAdapter.Fill(dtplancpt);
			  if(dtplancpt.Rows.Count==0)
			  {
				  ligne.Tag="C";
				  ligne.Appearance.BackColor=coulCreat;
			  }
			  }
			  
		  }	
		   
		   
	  }
	   
		   
		   // This counts lines read, not lines that passed every check.
		   MessageBox.Show((i-1).ToString()+" lignes importées");
		}
	}
	catch(Exception ex){
		
		ClassErreur.Erreur(lignelueencours+"\n"+ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
		
	}
	finally {
			if (sr != null) 
            sr.Close();
        }
		
}

/// <summary>
/// Replaces the journal code only where it equals the source code exactly after trimming; hidden
/// rows are changed too.
/// </summary>
private void ChangerCodeJournal()
{
	
	try{
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		
		if(ligne.Cells["JO"].Text.Trim()==joOritextBox1.Text.Trim()){
			ligne.Cells["JO"].Value=joDesttextBox2.Text.Trim();}
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}

/// <summary>
/// On visible rows, every occurrence of the source text in REFERENCE is replaced, e.g. "FA2023-01"
/// with "FA" to "AV" becomes "AV2023-01". An empty source matches every row and makes Replace
/// throw, which is logged and stops the loop.
/// </summary>
private void ModifRef()
{
	
	try{
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["REFERENCE"].Text.Trim().Contains(refOritextBox2.Text.Trim()))
		ligne.Cells["REFERENCE"].Value=ligne.Cells["REFERENCE"].Text.Trim().Replace(refOritextBox2.Text,refDesttextBox1.Text);
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}

/// <summary>
/// Same substring replacement as ModifRef, applied to LIBELLE on visible rows.
/// </summary>
private void ModifLib()
{
	
	try{
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["LIBELLE"].Text.Trim().Contains(LibOritextBox2.Text.Trim()))
		ligne.Cells["LIBELLE"].Value=ligne.Cells["LIBELLE"].Text.Trim().Replace(LibOritextBox2.Text,LibDestitextBox1.Text);
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}


/// <summary>
/// The account is edited as text, e.g. 41100000 with "411" to "401" gives "40100000"; every
/// occurrence is replaced, not just a prefix.
/// </summary>
private void ModifCompte()
{
	
	try{
	
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["COMPTE"].Text.Trim().Contains(compteOritextBox2.Text.Trim()))
		ligne.Cells["COMPTE"].Value=ligne.Cells["COMPTE"].Text.Trim().Replace(compteOritextBox2.Text.Trim(),compteDesttextBox1.Text.Trim());
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}


/// <summary>
/// Visible labels longer than the typed length keep their first characters, e.g. a length of 20
/// cuts a 35-character label to 20. Non-numeric or negative lengths throw, and the error is logged.
/// </summary>
private void RaccourcirLib()
{
	
	try{
	
	int l=Convert.ToInt32(longlibtextBox1.Text);
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["LIBELLE"].Text.Trim().Length>l)
		ligne.Cells["LIBELLE"].Value=ligne.Cells["LIBELLE"].Text.Trim().Substring(0,l);
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}


/// <summary>
/// Same truncation rule as RaccourcirLib, applied to INTITULE.
/// </summary>
private void RaccourcirIntit()
{
	
	try{
	
	int l=Convert.ToInt32(intit_textBox1.Text);
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["INTITULE"].Text.Trim().Length>l)
		ligne.Cells["INTITULE"].Value=ligne.Cells["INTITULE"].Text.Trim().Substring(0,l);
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}

/// <summary>
/// Same truncation rule as RaccourcirLib, applied to REFERENCE.
/// </summary>
private void RaccourcirRef()
{
	
	try{
	
	int l=Convert.ToInt32(longreftextBox2.Text);
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		if(ligne.Cells["REFERENCE"].Text.Trim().Length>l)
		ligne.Cells["REFERENCE"].Value=ligne.Cells["REFERENCE"].Text.Trim().Substring(0,l);
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}


/// <summary>
/// Every visible row gets the same client number text; an empty box writes an empty value.
/// </summary>
private void AffecterNumCli()
{
	
	try{
	
	foreach(UltraGridRow ligne in ultraGrid.Rows){
		if(!ligne.Hidden)
		ligne.Cells["numcli"].Value=numcli_textBox1.Text.Trim();
		
	}
	
	}
	catch(Exception ex){
		ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
	}
}


	/* -------------- fonctions -------------*/
	
    bool CreateXml()
    {
        // Rewrites file_conf with one element per column setting, under a single configuration
        // root.
        XmlTextWriter writer = null;
        try
        {
            // A null encoding lets XmlTextWriter use its default and write no encoding in the
            // declaration.
            writer = new XmlTextWriter(file_conf, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 6;
            writer.Namespaces = false;
            writer.WriteStartDocument();
            writer.WriteComment("Fichier de configuration de l'application import compta csv.");
            writer.WriteStartElement("configuration");
            writer.WriteStartElement("", "jo", "");
            writer.WriteString(jo_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "date", "");
            writer.WriteString(date_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "lib", "");
            writer.WriteString(lib_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "ref", "");
            writer.WriteString(ref_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "deb", "");
            writer.WriteString(deb_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "cred", "");
            writer.WriteString(cred_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
            
            writer.WriteStartElement("", "cpt", "");
            writer.WriteString(cpt_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "contre", "");
            writer.WriteString(contrepartie_ultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "intit", "");
            writer.WriteString(intitultraMaskedEdit1.Text);
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "lettrage", "");
            writer.WriteString(lettrageultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "numecr", "");
            writer.WriteString(numEcrFecultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "datevalid", "");
            writer.WriteString(datevalidultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "cliCpt", "");
            writer.WriteString(cliCpttextBox1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "auxi", "");
            writer.WriteString(auxi_ultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "divmontant", "");
            writer.WriteString(div_montant_ultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            writer.WriteStartElement("", "cd", "");
            writer.WriteString(xcd_ultraMaskedEdit1.Text.Trim());
            writer.WriteEndElement();
			
            // Closes the configuration root; Close is called again in finally when the writer
            // exists.
            writer.WriteEndElement();
            writer.Flush();
            writer.Close();
            return true;
        }
        catch (Exception exp)
        {
           ClassErreur.Erreur(exp.ToString(),Class_societe._nom_courant+" "+Program.maj);
            return false;
        }
		 finally {
			if (writer != null) 
                      writer.Close();
		 }
    }

	
	 /// <summary>
	 /// Returns false when any row matches an existing entry or when an error is logged, and true
	 /// otherwise.
	 /// </summary>
	 bool VerifierDoublons()
    {
		bool ress=true;
	try{
			// Commits pending cell edits so the values read below are the ones on screen.
			ultraGrid.UpdateData();
		
		ClassBD bd=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
		
		// A match needs the same date, account, amount, side and label, a null or equal reference,
		// and a null ec_exo_cpt.
		bd.Cmd.CommandText=" select count(1) as nb  from ecriture_comptable where  ec_date_ecr=@date and ec_poste=@poste and ec_montant=@montant and ec_deb_cred=@deb and (ec_ref is null or  ec_ref=@ref)  and ec_libelle=@libelle and ec_exo_cpt is null ";
	DataTable dt_doublons=new DataTable();
		bool doub=false;int iend=0;string lib="";
		foreach(UltraGridRow row in ultraGrid.Rows){
			bd.AjouterParam("date",Convert.ToDateTime(row.Cells["DATE"].Value));
			bd.AjouterParam("@poste",row.Cells["COMPTE"].Value);
			// The side follows the grid: a non-blank DEBIT gives "D" with the debit amount,
			// otherwise "C" with the credit amount.
			if(row.Cells["DEBIT"].Text.Trim().Length>0){
			bd.AjouterParam("@montant",Convert.ToDecimal(row.Cells["DEBIT"].Value));
			bd.AjouterParam("@deb","D");
			}
			else
			{
			bd.AjouterParam("@montant",Convert.ToDecimal(row.Cells["CREDIT"].Value));
			bd.AjouterParam("@deb","C");
			}
			bd.AjouterParam("@ref",row.Cells["REFERENCE"].Text);
			lib=row.Cells["LIBELLE"].Text.Trim();
			
			// The label is compared on its first 30 characters only.
			if(lib.Length>30) 
		  lib=lib.Substring(0,30);
			
			bd.AjouterParam("@libelle",lib);
			dt_doublons.Clear();
			  bd.DataAdapter.SelectCommand=bd.Cmd;
			bd.DataAdapter.Fill(dt_doublons);
			// iend sums the match counts, so rows matching 1 and 2 existing entries report 3
			// duplicates; each flagged row is coloured and shows its own count in Doublon.
			if(Convert.ToInt32(dt_doublons.Rows[0]["nb"])>0)
			{iend+=Convert.ToInt32(dt_doublons.Rows[0]["nb"]);
			row.Appearance.BackColor=coul_doublon;
			doub=true;
			row.Cells["Doublon"].Value=Convert.ToInt32(dt_doublons.Rows[0]["nb"]);
		}
		}
		if(doub){MessageBox.Show(iend.ToString()+" doublons ont été trouvés ( même poste, libellé,date,référence,montant...), ils apparaissent en orangé dans le tableau");
			ress=false;
			
		}
		
		
		return ress;
	}catch(Exception ex){ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
		return false;}
    }





}
}
