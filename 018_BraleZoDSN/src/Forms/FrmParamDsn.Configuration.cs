using BraleZo.DSN.Services;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FrmParamDsn : System.Windows.Forms.Form
    {
        public bool IsValidForm()
        {
            var ev = this.ultraValidator1.Validate(this.txtBoxDecNom);
            return (ev == null || ev.IsValid);
        }

        private bool ManageConfigParam(System.IO.FileAccess eFileAccess)
        {
            var blSave = false;
            var sPathConfig = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            var docParam = new System.Xml.XmlDocument();
            if (System.IO.File.Exists(sPathConfig))
                docParam.Load(sPathConfig);
            else
            {
                docParam.Load(C_DsnService.AppConfiguration());
                blSave = true;
            }
            System.Xml.XmlNode nRootConfig = null;
            foreach (System.Xml.XmlNode node in docParam.ChildNodes.Cast<System.Xml.XmlNode>().Where(node => node.Name == "configuration"))
                nRootConfig = node;
            if (nRootConfig != null)
            {
                System.Xml.XmlNode nAppSetting = null;
                foreach (System.Xml.XmlNode node in nRootConfig.ChildNodes.Cast<System.Xml.XmlNode>().Where(node => node.Name == "appSettings"))
                    nAppSetting = node;
                System.Xml.XmlNode nConnectionStrings = null;
                foreach (System.Xml.XmlNode node in nRootConfig.ChildNodes.Cast<System.Xml.XmlNode>().Where(node => node.Name == "connectionStrings"))
                    nConnectionStrings = node;
                if (nAppSetting != null)
                    foreach (System.Xml.XmlNode nAddChild in nAppSetting.ChildNodes)
                        if (nAddChild.Attributes != null)
                        {
                            var aAttribut = nAddChild.Attributes["value"];
                            if (nAddChild.Attributes["key"] != null)
                                switch (nAddChild.Attributes["key"].Value)
                                {
                                    case "workingDirectory":
                                        if (eFileAccess == System.IO.FileAccess.Read)
                                            this.txtWorkingDirectory.Text = aAttribut.Value;
                                        if (eFileAccess == System.IO.FileAccess.Write && !aAttribut.Value.Equals(this.txtWorkingDirectory.Text.Trim()))
                                        {
                                            aAttribut.Value = this.txtWorkingDirectory.Text.Trim();
                                            blSave = true;
                                        }
                                        break;
                                    case "serviceValidateurDsnPathOut":
                                        if (eFileAccess == System.IO.FileAccess.Read)
                                            this.txtFileOut.Text = aAttribut.Value;
                                        if (eFileAccess == System.IO.FileAccess.Write && !aAttribut.Value.Equals(this.txtFileOut.Text.Trim()))
                                        {
                                            aAttribut.Value = this.txtFileOut.Text.Trim();
                                            blSave = true;
                                        }
                                        break;
                                    case "serviceValidateurDsnPathIn":
                                        if (eFileAccess == System.IO.FileAccess.Read)
                                            this.txtFileIn.Text = aAttribut.Value;
                                        if (eFileAccess == System.IO.FileAccess.Write && !aAttribut.Value.Equals(this.txtFileIn.Text.Trim()))
                                        {
                                            aAttribut.Value = this.txtFileIn.Text.Trim();
                                            blSave = true;
                                        }
                                        break;
                                }
                        }
                if (nConnectionStrings != null)
                    foreach (System.Xml.XmlNode nAddChild in nConnectionStrings.ChildNodes)
                        if (nAddChild.Attributes != null)
                        {
                            var aAttribut = nAddChild.Attributes["connectionString"];
                            if (nAddChild.Attributes["name"] != null)
                                switch (nAddChild.Attributes["name"].Value)
                                {
                                    case "Gestatio":
                                        var sParams = aAttribut.Value.Split(new[] { ';' });
                                        foreach (var sParam in sParams)
                                            if (sParam.Contains("Data Source="))
                                            {
                                                if (eFileAccess == System.IO.FileAccess.Read)
                                                    this.txtRepertoireBaseV1.Text = sParam.Replace("Data Source=", "");
                                                if (eFileAccess == System.IO.FileAccess.Write &&
                                                    !sParam.Replace("Data Source=", "").Equals(this.txtRepertoireBaseV1.Text.Trim()))
                                                {
                                                    aAttribut.Value =
                                                        $"Provider=vfpoledb;Data Source={this.txtRepertoireBaseV1.Text.Trim()};Collating Sequence=general;";
                                                    blSave = true;
                                                }
                                                break;
                                            }
                                        break;
                                    case "DSNEntities":
                                        var sParamEfs = aAttribut.Value.Split(new[] { ';' });
                                        foreach (
                                            var sBase in
                                            sParamEfs.Where(sDsn => sDsn.Contains("data source="))
                                                .Select(sDsn => new { sDsn, re = "data source=" })
                                                .Select(a => new { a, i = a.sDsn.IndexOf(a.re, System.StringComparison.Ordinal) })
                                                .Select(a => a.a.sDsn.Substring(a.i + a.a.re.Length)))
                                        {
                                            if (eFileAccess == System.IO.FileAccess.Read)
                                                this.txtInstanceSql.Text = sBase;
                                            if (eFileAccess == System.IO.FileAccess.Write && !sBase.Equals(this.txtInstanceSql.Text.Trim()))
                                            {
                                                aAttribut.Value = string.IsNullOrEmpty(sBase)
                                                    ? aAttribut.Value.Replace("data source=",
                                                        "data source=" + this.txtInstanceSql.Text.Trim())
                                                    : aAttribut.Value.Replace("data source=" + sBase,
                                                        "data source=" + this.txtInstanceSql.Text.Trim());
                                                sParamEfs = aAttribut.Value.Split(new[] { ';' });
                                                blSave = true;
                                            }
                                            break;
                                        }
                                        foreach (
                                            var sBase in
                                            sParamEfs.Where(sDsn => sDsn.Contains("initial catalog="))
                                                .Select(sDsn => new { sDsn, re = "initial catalog=" })
                                                .Select(a => new { a, i = a.sDsn.IndexOf(a.re, System.StringComparison.Ordinal) })
                                                .Select(a => a.a.sDsn.Substring(a.i + a.a.re.Length)))
                                        {
                                            if (eFileAccess == System.IO.FileAccess.Read)
                                                this.txtNomBase.Text = sBase;
                                            if (eFileAccess == System.IO.FileAccess.Write && !sBase.Equals(this.txtNomBase.Text.Trim()))
                                            {
                                                aAttribut.Value = string.IsNullOrEmpty(sBase)
                                                    ? aAttribut.Value.Replace("initial catalog=",
                                                        "initial catalog=" + this.txtNomBase.Text.Trim())
                                                    : aAttribut.Value.Replace("initial catalog=" + sBase,
                                                        "initial catalog=" + this.txtNomBase.Text.Trim());
                                                blSave = true;
                                            }
                                            break;
                                        }
                                        break;
                                }
                        }
                if (eFileAccess == System.IO.FileAccess.Write && blSave)
                    docParam.Save(sPathConfig);
            }
            return blSave;
        }

        private bool Verification_UI()
        {
            var bValid = true;
            if (txtBoxDecNom.Text.Trim().Length < 3)
            {
                MessageBox.Show("Vous devez renseigner le champ nom du déclarant ");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtDeclarantPrenom.Text.Trim()))
            {
                MessageBox.Show("Vous devez renseigner le champ prénom du déclarant ");
                return false;
            }
            if (this.txtDeclTel.Text.Trim().Length < 10)
            {
                MessageBox.Show("Vous devez renseigner le téléphone du déclarant ");
                return false;
            }
            if (this.decl_mail_ultraTextEditor3.Text.Trim().Length < 6)
            {
                MessageBox.Show("Vous devez renseigner le mail du déclarant ");
                return false;
            }
            if (this.emet_nom_ultraTextEditor1.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner le nom de l'emetteur ");
                return false;
            }
            if (this.emet_tel_ultraTextEditor4.Text.Trim().Length < 10)
            {
                MessageBox.Show("Vous devez renseigner  le telephone de l'emetteur ");
                return false;
            }
            if (this.emet_mail_ultraTextEditor2.Text.Trim().Length < 6)
            {
                MessageBox.Show("Vous devez renseigner  le mail de l'emetteur ");
                return false;
            }
            if (this.dest_cre_siren_ultraTextEditor8.Text.Trim().Length < 9)
            {
                MessageBox.Show("Vous devez renseigner le siren du destinataire du compte rendu d'exploitation ( si c'est le meme mettre le siren du siege)");
                return false;
            }
            if (this.dest_cre_nic_ultraTextEditor6.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  le nic du destinataire du compte rendu d'exploitation ( si c'est le meme mettre le nic du siege)");
                return false;
            }
            if (this.dest_cre_mail_ultraTextEditor5.Text.Trim().Length < 6)
            {
                MessageBox.Show("Vous devez renseigner  le mail du destinataire du compte rendu d'exploitation ");
                return false;
            }
            if (this.siege_siren_ultraTextEditor4.Text.Trim().Length < 9)
            {
                MessageBox.Show("Vous devez renseigner le siren du siege ");
                return false;
            }
            if (this.siege_nic_ultraTextEditor1.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner le nic du siege ");
                return false;
            }
            if (this.siege_apen_ultraTextEditor2.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  le code APE du siege ");
                return false;
            }
            if (this.siege_adr_ultraTextEditor5.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  l'adresse du siege ");
                return false;
            }
            if (this.siege_cpost_ultraTextEditor6.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  le code postal du siege ");
                return false;
            }
            if (this.siege_loc_ultraTextEditor3.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  la localité du siege ");
                return false;
            }
            if (this.etab_nic_ultraTextEditor6.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner le nic de l'établissement ( si c'est le siège remettre le même numéro) ");
                return false;
            }
            if (this.etab_apet_ultraTextEditor5.Text.Trim().Length < 5)
            {
                MessageBox.Show("Vous devez renseigner  le code APE de l'établissement ( si c'est le siège remettre le même numéro) ");
                return false;
            }
            if (this.numero_fraction_ultraTextEditor1.Text.Trim().Length < 2)
            {
                MessageBox.Show("Vous devez renseigner le numéro de fraction");
                return false;
            }
            return bValid;
        }
    }
}
