/*
 * Turns a list of XML elements into a tree of flux entries, each holding its returns, and defines
 * orderings for both levels. The XElement constructor sorts the input elements by the
 * "publication" text of their first "retour" child and takes each one's "id". For each id it
 * copies every "retour" child of the first element carrying that id into a Retour. Retour parses
 * fixed-width timestamp strings into DateTime properties and maps the "nature" text to an enum.
 * Flux entries are ordered by ordinal Id, and returns by Id and then by production time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using BraleZo.DSN.Classe;

namespace BraleZo.DSN.Retour
{
    [XmlRoot("retours")]
    public class Retours : IComparer<Flux>, IComparable<Flux>
    {
        /// <summary>
        /// Each Flux is written as a repeated "flux" element directly under "retours", with no
        /// wrapper element; Flux.Retours is written the same way as repeated "retour" elements.
        /// </summary>
        [XmlElement("flux")]
        public List<Flux> Flux { get; set; }

        /// <summary>
        /// Used by XmlSerializer; Flux stays null until deserialization fills it.
        /// </summary>
        public Retours()
        {
        }

        public Retours(List<XElement> elements)
        {
            Flux = new List<Flux>();
            // Elements with no "retour" child or no "id" are skipped. The sort uses the first
            // child's "publication" string, and null sorts first. A repeated id yields a repeated
            // Flux.
            foreach (var id1 in from retour in elements
                     let xElement = retour.Element("retour")
                     where xElement != null
                     select new {retour, production = (string) xElement.Element("publication")}
                     into a
                     orderby a.production
                     select new {a, id = (string) a.retour.Element("id")}
                     into a
                     where a.id != null
                     select a.id)
            {
                Flux flux = new Flux { Id = id1 };
                // ElementAt(0) always finds a match, because id1 came from an element with that
                // same "id" value. When several elements share the id, only the first one's
                // returns are copied.
                foreach(XElement retour1 in (from retour in elements
                    let xElement = retour.Element("id")
                    where xElement != null && xElement.Value == id1
                    select retour.Elements("retour")).ElementAt(0))
                {
                    var retour = new Retour();
                    var element = retour1.Element("id");
                    // Missing child elements leave the property at its default, so DateProduction
                    // or DatePublication stays default(DateTime).
                    if (element != null)
                        retour.Id = element.Value;
                    var xElement1 = retour1.Element("nature");
                    if (xElement1 != null)
                        retour.LegacyNature = xElement1.Value;
                    var element1 = retour1.Element("production");
                    if (element1 != null)
                        retour.Production = element1.Value;
                    var xElement2 = retour1.Element("publication");
                    if (xElement2 != null)
                        retour.Publication = xElement2.Value;
                    var xElement3 = retour1.Element("statut");
                    if (xElement3 != null)
                        retour.Statut = xElement3.Value;
                    var xElement4 = retour1.Element("url");
                    if (xElement4 != null)
                        retour.Url = xElement4.Value;

                    flux.Retours.Add(retour);
                }

                Flux.Add(flux);
            }
        }

        #region IComparer<Flux> Membres

        /// <summary>
        /// A null flux sorts before any non-null one, and two nulls are equal. Ties on Id fall to
        /// Flux.CompareTo, which compares Id again, so they stay 0.
        /// </summary>
        public int Compare(Flux x, Flux y)
        {
            if (x == null)
            {
                return y != null ? -1 : 0;
            }

            if (y == null)
            {
                return 1;
            }

            var f = String.Compare(x.Id, y.Id, StringComparison.Ordinal);
            return f != 0 ? f : x.CompareTo(y);
        }

        #endregion

        #region IComparable<Flux> Membres

        /// <summary>
        /// Compares every flux in the list against other but keeps only the last result, so an
        /// empty list gives 0.
        /// </summary>
        public int CompareTo(Flux other)
        {
            var comparaison = 0;
            foreach (Flux retour in Flux)
            {
                comparaison = Compare(retour, other);
            }
            return comparaison;
        }

        #endregion
    }

    public class Flux : IComparer<Retour>, IComparable<Retour>, IComparable<Flux>
    {
        [XmlElement("id")]
        public String Id { get; set; }

        [XmlElement("retour")]
        public List<Retour> Retours { get; set; }
        /// <summary>
        /// Starts Retours empty so the XElement constructor can Add to it directly.
        /// </summary>
        public Flux()
        {
            Retours = new List<Retour>();
        }
        #region IComparer<Retour> Membres


        /// <summary>
        /// A null Retour sorts first, and Id ties are broken by Retour.CompareTo, which compares by
        /// production time.
        /// </summary>
        public int Compare(Retour x, Retour y)
        {
            if (x == null)
            {
                return y != null ? -1 : 0;
            }

            if (y == null)
            {
                return 1;
            }

            var f = String.Compare(x.Id, y.Id, StringComparison.Ordinal);
            return f != 0 ? f : x.CompareTo(y);
        }

        #endregion

        #region IComparable<Flux> Membres

        public int CompareTo(Flux other)
        {
            return String.CompareOrdinal(Id, other.Id);
        }

        /// <summary>
        /// As in Retours.CompareTo, only the last return's comparison is returned, and an empty
        /// list gives 0.
        /// </summary>
        public int CompareTo(Retour other)
        {
            var comparaison = 0;
            foreach (var retour in Retours)
            {
                comparaison = Compare(retour, other);
            }
            return comparaison;
        }

        #endregion
    }

    public class Retour : IComparable<Retour>, IComparable, IComparer<Retour>
    {
        [XmlElement("publication")]
        public String Publication
        {
            // The "yyyyMMddHHmmss" format always gives 14 digits, which is the same layout the
            // setter reads back.
            get { return DatePublication.ToString("yyyyMMddHHmmss"); }
            set
            {
                // Characters 0-3 are the year, 4-5 the month, 6-7 the day, 8-9 the hour, 10-11 the
                // minute and 12-13 the second. A value shorter than 14 characters makes Substring
                // throw, and a value that is not a real date makes the DateTime constructor throw.
                var annee = Convert.ToInt32(value.Substring(0, 4));
                var mois = Convert.ToInt32(value.Substring(4, 2));
                var jour = Convert.ToInt32(value.Substring(6, 2));
                var heure = Convert.ToInt32(value.Substring(8, 2));
                var minute = Convert.ToInt32(value.Substring(10, 2));
                var seconde = Convert.ToInt32(value.Substring(12, 2));
                DatePublication = new DateTime(annee, mois, jour, heure, minute, seconde);
            }
        }

        [XmlElement("production")]
        public String Production
        {
            get { return DateProduction.ToString("yyyyMMddHHmmss"); }
            set
            {
                var annee = Convert.ToInt32(value.Substring(0, 4));
                var mois = Convert.ToInt32(value.Substring(4, 2));
                var jour = Convert.ToInt32(value.Substring(6, 2));
                var heure = Convert.ToInt32(value.Substring(8, 2));
                var minute = Convert.ToInt32(value.Substring(10, 2));
                var seconde = Convert.ToInt32(value.Substring(12, 2));
                DateProduction = new DateTime(annee, mois, jour, heure, minute, seconde);
            }
        }

        /// <summary>
        /// This property has no XmlIgnore, so XmlSerializer also writes it as its own element next
        /// to the string form.
        /// </summary>
        public DateTime DateProduction { get; set; }

        public DateTime DatePublication { get; set; }
        
        [XmlIgnore]
        public C_Enum.ENatureRetour Nature { get; set; }

        [XmlElement("nature")]
        public String LegacyNature
        {
            get { return Luhn.GetDescription(Nature); }
            set
            {
                // On veut stocker une variable enum en XML 
                // => parse + catch des exceptions récupérées lors du parsing

                try
                {
                    // Enum.Parse is case-sensitive and also accepts numeric strings. An unknown
                    // name or a null value throws an ArgumentException subtype, which is caught
                    // here, so Nature keeps its previous value.
                    Nature = (C_Enum.ENatureRetour)Enum.Parse(typeof(C_Enum.ENatureRetour), value);
                }
                catch (ArgumentException e) { }
                catch (OverflowException e) { }
            }
        }

        [XmlElement("statut")]
        public String Statut { get; set; }

        [XmlElement("id")]
        public String Id { get; set; }

        [XmlElement("url")]
        public String Url { get; set; }

        /// <summary>
        /// The fixed-width, digit-only Production string makes ordinal order match chronological
        /// order.
        /// </summary>
        public int CompareTo(Retour other)
        {
            return String.CompareOrdinal(Production, other.Production);
        }

        #region IComparable Membres

        /// <summary>
        /// Anything that is not a Retour compares as equal (0). A null obj makes GetType throw.
        /// </summary>
        public int CompareTo(Object obj)
        {
            var f = 0;
            if (obj.GetType().Name == "Retour")
            {
                var r2 = obj as Retour;
                if (r2 != null) f = String.CompareOrdinal(Production, r2.Production);
            }
            return f;
        }

        /// <summary>
        /// Same null ordering as Flux.Compare: returns are ordered by ordinal Id first, then by
        /// production time.
        /// </summary>
        public int Compare(Retour x, Retour y)
        {
            if (x == null)
            {
                return y != null ? -1 : 0;
            }

            if (y == null)
            {
                return 1;
            }

            var f = String.Compare(x.Id, y.Id, StringComparison.Ordinal);
            return f != 0 ? f : x.CompareTo(y);
        }

        #endregion
    }
}
