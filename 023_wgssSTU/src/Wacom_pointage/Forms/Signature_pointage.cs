/*
 * Shows an employee's clocking record as a rendered text header and captures a handwritten
 * signature for it from an STU signature pad through the wgssSTU library. The constructor builds a
 * one-line text flow from the name and timestamp. On Load, ESCenBitmap parses that flow for ESC
 * font sequences, CreateBitmapImage draws it into a bitmap, and the bitmap is shown in
 * pictureBox1. Signer_pointage runs from the button, or straight after Load when
 * Lancer_signature_debut is set. It passes a copy of that image to SignatureForm on the first USB
 * device, keeps the returned signature as a bitmap and as JPEG bytes, and closes the form once
 * those bytes exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Wacom_pointage.Classes;
using wgssSTU;

namespace Wacom_pointage.Forms
{
  public class Signature_pointage : System.Windows.Forms.Form
  {
    /// <summary>
    /// Result of format_texte: the font built from one escape sequence. The flag is false when the
    /// sequence is not an ESC '!' selection, so the caller keeps its current font.
    /// </summary>
    private struct Entete_chaine
    {
      public Font police;

      public bool flag;
    }

    /// <summary>
    /// Font factories used by format_texte. Each returns a new Font, and the overloads taking a
    /// font derive from that font.
    /// </summary>
    public static class Police
    {
      public static Font PoliceA_normal()
      {
        return new Font("Lucida Console", 25f, FontStyle.Regular, GraphicsUnit.Pixel);
      }

      public static Font PoliceA_normal(Font police)
      {
        return new Font("Lucida Console", police.Size, police.Style, police.Unit);
      }

      public static Font PoliceB_consolas()
      {
        return new Font("Consolas", 25f, FontStyle.Regular, GraphicsUnit.Pixel);
      }

      /// <summary>
      /// Keeps only the size of the given font; the style goes back to Regular and the unit is
      /// forced to pixels.
      /// </summary>
      public static Font PoliceB_consolas(Font police)
      {
        return new Font("Consolas", police.Size, FontStyle.Regular, GraphicsUnit.Pixel);
      }

      /// <summary>
      /// The size grows by half and is truncated, e.g. 25 px becomes 37 px.
      /// </summary>
      public static Font DoubleHauteur(Font police)
      {
        return new Font(police.Name, (float)Math.Truncate(police.Size * 1.5), police.Style, police.Unit);
      }

      /// <summary>
      /// The style is replaced by Bold alone, so an underline already set is dropped; Surligné
      /// likewise replaces it by Underline alone.
      /// </summary>
      public static Font Gras(Font police)
      {
        return new Font(police.Name, police.Size, FontStyle.Bold, police.Unit);
      }

      public static Font Surligné(Font police)
      {
        return new Font(police.Name, police.Size, FontStyle.Underline, police.Unit);
      }
    }

    /// <summary>
    /// Parsed lines produced by ESCenBitmap during Load and drawn by traiter_fichier.
    /// </summary>
    private List<chaine_formaté> l_ch;

    private string Nom_salarie_pointage;

    private DateTime Date_salarie_pointage;

    /// <summary>
    /// Text lines to render as the header; left null when the constructor receives an empty name.
    /// </summary>
    public List<string> Flux_salarie_pointage;

    /// <summary>
    /// Signature bitmap returned by SignatureForm; it also replaces the header in pictureBox1.
    /// </summary>
    public Bitmap bitmap_signature;

    /// <summary>
    /// JPEG encoding of the captured signature; a non-empty array is what lets Signer_pointage
    /// close the form.
    /// </summary>
    public byte[] Signature_image;

    public bool Cacher_boutons_tablette;

    /// <summary>
    /// When true, Load starts the signature capture right after drawing the header.
    /// </summary>
    public bool Lancer_signature_debut;

    private IContainer components;

    private PictureBox pictureBox1;

    private Button bouton_signature;

    public Signature_pointage(string nom_salarie_pointage, DateTime date_salarie_pointage, bool cacher_boutons_tablette = false, bool lancer_signature_debut = false)
    {
      this.InitializeComponent();
      this.Nom_salarie_pointage = nom_salarie_pointage;
      this.Date_salarie_pointage = date_salarie_pointage;
      this.Cacher_boutons_tablette = cacher_boutons_tablette;
      this.Lancer_signature_debut = lancer_signature_debut;
      // With an empty name only a message is shown and Flux_salarie_pointage stays null, so Load
      // then fails on Count and reports through ClassErreur.
      if (string.IsNullOrEmpty(this.Nom_salarie_pointage))
      {
        MessageBox.Show("La paramètre 'nom_client' ne doit pas être null.\n\nLa signature est annulée.");
      }
      else
      {
        // A single entry whose embedded newline puts the date on a second line when DrawString
        // renders it.
        this.Flux_salarie_pointage = new List<string>
        {
          string.Concat(new string[]
          {
            "Pointage de ",
            this.Nom_salarie_pointage,
            "\nle ",
            this.Date_salarie_pointage.ToString("dd/MM/yyyy"),
            " à ",
            this.Date_salarie_pointage.ToString("HH:mm:ss")
          })
        };
        this.Text = this.Nom_salarie_pointage + ": pointage du " + this.Date_salarie_pointage.ToString("dd/MM/yyyy") + " à " + this.Date_salarie_pointage.ToString("HH:mm:ss");
        this.bitmap_signature = null;
        this.Signature_image = null;
        if (this.pictureBox1 != null)
        {
          this.pictureBox1.Image = null;
        }
      }
    }

    /// <summary>
    /// Needs pictureBox1.Image from Load: copying a null image throws inside the inner try and is
    /// shown as a message box.
    /// </summary>
    public void Signer_pointage()
    {
      try
      {
        UsbDevices usbDevices = new UsbDevices();
        if (usbDevices.Count == 0)
        {
          ClassErreur.Erreur("Aucun appareil STU n'a été trouvé", "Signature");
        }
        else
        {
          try
          {
            // The signature form gets a copy of the rendered header, not the displayed image
            // itself, and its last argument is always true.
            SignatureForm signatureForm = new SignatureForm(usbDevices[0], new Bitmap(this.pictureBox1.Image), this.Nom_salarie_pointage, this.Date_salarie_pointage, this.Cacher_boutons_tablette, true);
            signatureForm.ShowDialog();
            // A null pen-data result counts as no signature: nothing is stored and this form stays
            // open.
            if (signatureForm.getPenData() != null)
            {
              signatureForm.getInformation();
              signatureForm.getCapability();
              Bitmap bitmap = signatureForm.bitmap_signature;
              this.pictureBox1.Image = bitmap;
              this.bitmap_signature = bitmap;
              using (MemoryStream memoryStream = new MemoryStream())
              {
                bitmap.Save(memoryStream, ImageFormat.Jpeg);
                this.Signature_image = memoryStream.ToArray();
              }
              signatureForm.Dispose();
            }
            // Closing happens only once a signature has been stored, either by this call or by an
            // earlier one.
            if (this.Signature_image != null && this.Signature_image.Length != 0)
            {
              base.Close();
            }
          }
          catch (Exception exception)
          {
            MessageBox.Show(exception.Message);
          }
        }
      }
      catch (Exception exception2)
      {
        ClassErreur.Erreur(exception2.ToString(), "Signer le pointage");
      }
    }

    /// <summary>
    /// Width is the widest line and height the sum of line heights; e.g. lines of 300×37 and 250×25
    /// give 300×62. An empty list gives 0×0.
    /// </summary>
    private Size Taille_support(List<chaine_formaté> l_chf)
    {
      Size result;
      try
      {
        Size size = default(Size);
        int val = 0;
        int num = 0;
        for (int i = 1; i <= l_chf.Count; i++)
        {
          int width = l_chf[i - 1].taille.Width;
          int height = l_chf[i - 1].taille.Height;
          val = Math.Max(width, val);
          num += height;
        }
        size.Width = val;
        size.Height = num;
        result = size;
      }
      catch (Exception exception)
      {
        ClassErreur.Erreur(exception.ToString(), "Taille support");
        result = default(Size);
      }
      return result;
    }

    private Bitmap CreateBitmapImage(List<chaine_formaté> l_chf)
    {
      Bitmap result;
      try
      {
        Bitmap bitmap = new Bitmap(1, 1);
        int width = 0;
        int height = 0;
        Graphics graphics = Graphics.FromImage(bitmap);
        // Only the width from Taille_support is used; the height is fixed at 256 pixels whatever
        // the number of lines.
        width = this.Taille_support(l_chf).Width;
        height = 256;
        // A zero width, as with an empty list, makes the Bitmap constructor throw, so the catch
        // returns null and no header is shown.
        bitmap = new Bitmap(bitmap, new Size(width, height));
        graphics = Graphics.FromImage(bitmap);
        graphics.Clear(Color.White);
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
        int num = 0;
        foreach (chaine_formaté current in l_chf)
        {
          // Lines stack from the top: each is drawn at its own x offset and at the running total
          // of the heights above it.
          graphics.DrawString(current.chaine, current.police, new SolidBrush(Color.FromArgb(0, 0, 0)), (float)current.PositionGraphiqueX, (float)num);
          num += current.taille.Height;
        }
        graphics.Flush();
        result = bitmap;
      }
      catch (Exception exception)
      {
        ClassErreur.Erreur(exception.ToString(), "Creation bitmap");
        result = null;
      }
      return result;
    }

    /// <summary>
    /// l_esc holds ESC, a command character and a parameter character. Only command '!' (code 33)
    /// selects a font, built from the parameter's bits; the parameter is read only in that case.
    /// </summary>
    private Signature_pointage.Entete_chaine format_texte(List<char> l_esc)
    {
      Signature_pointage.Entete_chaine result;
      try
      {
        Font font = Signature_pointage.Police.PoliceA_normal();
        Signature_pointage.Entete_chaine entete_chaine = default(Signature_pointage.Entete_chaine);
        entete_chaine.flag = true;
        int num = (int)l_esc[1];
        if (num != 33)
        {
          entete_chaine.flag = false;
        }
        else
        {
          // Each pass finds the highest set bit with a base-2 logarithm and subtracts its power of
          // two, so bits are handled from high to low. Example: parameter 24 gives bit 4 (double
          // height), then bit 3 (bold), turning Lucida Console 25 px into 37 px bold.
          for (int num2 = (int)l_esc[2]; num2 != 0; num2 -= (int)Math.Pow(2.0, (double)((int)Math.Truncate(Math.Log((double)num2) / Math.Log(2.0)))))
          {
            // Bits other than 0, 3, 4 and 7 change nothing.
            switch ((int)Math.Truncate(Math.Log((double)num2) / Math.Log(2.0)))
            {
              // Bit 0 is handled last, so Consolas with Regular style overrides any bold or
              // underline chosen by higher bits.
              case 0:
                font = Signature_pointage.Police.PoliceB_consolas(font);
                break;
              case 3:
                font = Signature_pointage.Police.Gras(font);
                break;
              case 4:
                font = Signature_pointage.Police.DoubleHauteur(font);
                break;
              case 7:
                font = Signature_pointage.Police.Surligné(font);
                break;
            }
          }
        }
        entete_chaine.police = font;
        result = entete_chaine;
      }
      catch (Exception exception)
      {
        ClassErreur.Erreur(exception.ToString(), "Format texte");
        result = default(Signature_pointage.Entete_chaine);
      }
      return result;
    }

    /// <summary>
    /// Each input string becomes one chaine_formaté. Escape sequences are removed from its text,
    /// and the last valid '!' sequence sets the font of the whole line.
    /// </summary>
    private List<chaine_formaté> ESCenBitmap(List<string> l_s)
    {
      List<chaine_formaté> result;
      if (l_s != null)
      {
        string[] l_st = l_s.ToArray();
        List<chaine_formaté> list = new List<chaine_formaté>();
        if (l_st != null)
        {
          try
          {
            foreach (string value in l_st)
            {
              chaine_formaté chaine_formaté = new chaine_formaté();
              chaine_formaté.police = Signature_pointage.Police.PoliceA_normal();
              List<char> list2 = new List<char>();
              string text = string.Empty;
              using (CharEnumerator enumerator = value.GetEnumerator())
              {
                while (enumerator.MoveNext())
                {
                  char c = enumerator.Current;
                  // ESC opens a pending sequence collected in list2.
                  if (c == '\u001b')
                  {
                    list2.Add(c);
                    continue;
                  }
                  if (c == '!' || c == 'J' || c == 'i' || c == 'r')
                  {
                    // A command character counts only right after a lone ESC; anywhere else it is
                    // ordinary text or a parameter byte.
                    if (list2.Count < 2 && list2.Count != 0)
                    {
                      list2.Add(c);
                      continue;
                    }
                  }
                  else if (c == '\u0085')
                  {
                    // Character 0x85 is drawn as 'à'.
                    c = 'à';
                  }
                  // While a sequence is pending, this character is its final byte, so the sequence
                  // is decoded and reset instead of being drawn.
                  if (list2.Count > 0)
                  {
                    list2.Add(c);
                    Signature_pointage.Entete_chaine entete_chaine = this.format_texte(list2);
                    if (entete_chaine.flag)
                    {
                      chaine_formaté.police = entete_chaine.police;
                    }
                    list2 = new List<char>();
                  }
                  else
                  {
                    text += c.ToString();
                  }
                }
              }
              chaine_formaté.chaine = text;
              list.Add(chaine_formaté);
            }
          }
          catch (Exception ex)
          {
            // An error stops parsing, but the lines already parsed are still returned.
            MessageBox.Show(ex.Message);
          }
        }
        result = list;
      }
      else
      {
        MessageBox.Show("Chaine d'entrée vide!(FLUX)");
        result = null;
      }
      return result;
    }

    private void traiter_fichier()
    {
      // Draws nothing when parsing returned null, leaving the picture box empty.
      if (this.l_ch != null)
      {
        this.pictureBox1.Image = this.CreateBitmapImage(this.l_ch);
      }
    }

    private void Signature_pointage_Load(object sender, EventArgs e)
    {
      try
      {
        string text = string.Empty;
        int num = 1;
        int num2 = this.Flux_salarie_pointage.Count<string>();
        for (int i = 1; i <= num2; i++)
        {
          string text2 = this.Flux_salarie_pointage[i - 1];
          if (text2 != string.Empty)
          {
            // Removes a leading newline from the entry at position num - 1, where num counts only
            // the non-empty entries seen so far.
            if (text2[0] == '\n')
            {
              this.Flux_salarie_pointage[num - 1] = this.Flux_salarie_pointage[num - 1].Remove(0, 1);
            }
            text = string.Concat(new object[]
            {
              text,
              "ligne",
              num,
              " -> ",
              text2,
              Environment.NewLine
            });
            using (CharEnumerator enumerator = text2.GetEnumerator())
            {
              while (enumerator.MoveNext())
              {
                char c = enumerator.Current;
                text = text + (int)c + " ";
              }
            }
            text += Environment.NewLine;
            num++;
          }
        }
        // Parsing and drawing must finish before Signer_pointage, which copies the drawn image.
        this.l_ch = this.ESCenBitmap(this.Flux_salarie_pointage);
        this.traiter_fichier();
        if (this.Lancer_signature_debut)
        {
          this.Signer_pointage();
        }
      }
      catch (Exception exception)
      {
        ClassErreur.Erreur(exception.ToString(), "Chargement de la page signature pointage");
      }
    }

    private void bouton_signature_Click(object sender, EventArgs e)
    {
      try
      {
        this.Signer_pointage();
      }
      catch (Exception exception)
      {
        ClassErreur.Erreur(exception.ToString(), "Lancer la signature");
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Signature_pointage));
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.bouton_signature = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Location = new System.Drawing.Point(1, 2);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(634, 260);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // bouton_signature
      // 
      this.bouton_signature.BackColor = System.Drawing.Color.White;
      this.bouton_signature.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.bouton_signature.ForeColor = System.Drawing.Color.Black;
      this.bouton_signature.Image = ((System.Drawing.Image)(resources.GetObject("bouton_signature.Image")));
      this.bouton_signature.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.bouton_signature.Location = new System.Drawing.Point(658, 70);
      this.bouton_signature.Name = "bouton_signature";
      this.bouton_signature.Size = new System.Drawing.Size(317, 119);
      this.bouton_signature.TabIndex = 16;
      this.bouton_signature.Text = "Signer";
      this.bouton_signature.UseVisualStyleBackColor = false;
      this.bouton_signature.Click += new System.EventHandler(this.bouton_signature_Click);
      // 
      // Signature_pointage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(987, 273);
      this.Controls.Add(this.bouton_signature);
      this.Controls.Add(this.pictureBox1);
      this.Name = "Signature_pointage";
      this.Text = "Signature du pointage";
      this.Load += new System.EventHandler(this.Signature_pointage_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
