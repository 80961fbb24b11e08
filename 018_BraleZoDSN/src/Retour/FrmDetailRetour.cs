/*
 * A base window renders an XmlDocument as indented text in a read-only monospaced box, and three
 * derived constructors fill it. One downloads a bilan d'anomalies through C_DsnService and turns
 * it into XML with Luhn.SerializeObject. One reads a validator report from a file, and one
 * downloads an AEE rejection notice for a given period. Any failure is logged through ClassErreur
 * and leaves the box empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Retour
{
    /// <summary>
    /// Affiche le texte XML d'un retour ou d'un compte rendu, indenté.
    /// </summary>
    public class FrmDetailRetourXml : Form
    {
        protected readonly TextBox txtDetail;

        public FrmDetailRetourXml()
        {
            // Word wrap is off and both scroll bars are on, so indented lines keep their layout.
            txtDetail = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F) };
            Controls.Add(txtDetail);
            ClientSize = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
        }

        protected void AfficherXml(XmlDocument document)
        {
            // A null document, or one without a root element, shows a placeholder text instead of
            // an empty box.
            if (document == null || document.DocumentElement == null)
            {
                txtDetail.Text = "Aucun contenu.";
                return;
            }
            using (StringWriter sw = new StringWriter())
            using (XmlTextWriter writer = new XmlTextWriter(sw) { Formatting = Formatting.Indented })
            {
                document.WriteTo(writer);
                // Flush pushes the writer's buffered output into the StringWriter before its text
                // is read.
                writer.Flush();
                txtDetail.Text = sw.ToString();
            }
        }
    }

    /// <summary>
    /// Bilan d'anomalies (BAN) d'un flux déposé, ou compte rendu du validateur lu dans un fichier.
    /// </summary>
    public class FrmDetailRetourBan : FrmDetailRetourXml
    {
        public FrmDetailRetourBan(string fluxId, string retourId, C_DsnService service, ENatureRetour natureRetour)
        {
            Text = "Bilan d'anomalies " + Luhn.GetDescription(natureRetour);
            try
            {
                RetourBan retourBan = service.TelechargerRetourBan(fluxId, retourId);
                XmlDocument document = new XmlDocument();
                // The downloaded object is serialized to a string and parsed again, so that it
                // goes through the same indented rendering as the other windows.
                document.LoadXml(Luhn.SerializeObject(retourBan));
                AfficherXml(document);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        public FrmDetailRetourBan(string xmlFileName, C_DsnService service)
        {
            Text = "Compte rendu du validateur DSN";
            try
            {
                // The extension check ignores case: "rapport" becomes "rapport.xml", while
                // "RAPPORT.XML" is loaded as it is.
                if (!xmlFileName.ToUpper().EndsWith(".XML"))
                {
                    xmlFileName = xmlFileName + ".xml";
                }
                XmlDocument document = new XmlDocument();
                document.Load(xmlFileName);
                AfficherXml(document);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
            }
        }
    }

    /// <summary>
    /// Avis de rejet d'un accusé d'enregistrement électronique (AEE).
    /// </summary>
    public class FrmDetailRetourAee : FrmDetailRetourXml
    {
        public FrmDetailRetourAee(string fluxId, string retourId, C_DsnService service, DateTime debutPeriode)
        {
            Text = "Avis de rejet du flux " + fluxId;
            try
            {
                // The Retour passed to the download carries only the id and the AeeAvisDeRejet
                // nature.
                AfficherXml(service.TelechargerXmlRetourAee(fluxId, new Retour { Id = retourId, Nature = ENatureRetour.AeeAvisDeRejet }, debutPeriode));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
            }
        }
    }
}
