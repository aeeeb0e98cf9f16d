/*
 * Wraps one Revit sheet for the manager's list: it keeps the sheet's page text and album, builds
 * the display line, and writes pending changes back to the sheet's parameters and number. The
 * Stranica and ListAlbom setters only mark a change; ObnovitList then writes the page or album
 * parameter, renumbers the sheet through RefreshNumber, and refreshes the album parameters, the
 * sheet count and a combined album|page record. Parameter names come from the NastrojkaMenedgera
 * settings, so each write looks parameters up by their definition names.
 */
namespace Meneger
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.Revit.DB;

    /// <summary>
    /// Класс свойств компонентов ListBox, хранящих информацию о листах
    /// </summary>
    public class ListProperties
    {
        #region Закрытые поля // Paramter or Instance

        private ViewSheet sht;

        private NastrojkaMenedgera nastrojka;

        private string stranica;

        private Albom albom;

        private string stroka;

        /// <summary>
        /// False means the page (or, in the next field, the album) changed in memory and has not
        /// yet been written by ObnovitList; both start true.
        /// </summary>
        private bool obnovlenStranica;

        private bool obnovlenAlbom;

        /// <summary>
        /// Album name used for sheets that belong to no album; such sheets are numbered by page
        /// alone.
        /// </summary>
        private static string neprisoed = "<неприсоединенные>";

        private static string indeks = "APIListManeger";

        private static string alb = "albom";

        private static char RazdParamPr = '|';

        #endregion

        #region Конфигурация

        public ListProperties(ViewSheet vnSheet, NastrojkaMenedgera nastr, Albom alb)
        {
            this.nastrojka = nastr;
            this.sht = vnSheet;
            this.albom = alb;
            Parameter parStr = sht.ParametersMap[nastrojka.NomStranici.Definition.Name];
            this.stranica = parStr.AsString();
            // A sheet without a page value is treated as page "0".
            if (this.stranica == null)
            {
                this.stranica = "0";
            }

            this.obnovlenStranica = true;
            this.obnovlenAlbom = true;
        }

        #endregion

        #region Методы

        /// <summary>
        /// The target number is "album page", e.g. album "A" with page "3" gives "A 3", or just "3"
        /// for an unattached sheet. If another sheet already has the target, the two swap: that
        /// sheet is parked on a temporary number, this sheet takes the target, and the other takes
        /// this sheet's old number, because two sheets cannot hold the same number at once.
        /// </summary>
        public void RefreshNumber()
        {
            var parkingNumber = " managerProm";
            string zamenStr;
            if (this.albom.Name != neprisoed)
            {
                zamenStr = this.albom.Name + " " + this.stranica;
            }
            else
            {
                zamenStr = this.stranica;
            }

            if (!this.sht.SheetNumber.Equals(zamenStr))
            {
                var promNomer = this.sht.SheetNumber;
                var listi = new FilteredElementCollector(this.sht.Document).OfClass(typeof(ViewSheet)).Cast<ViewSheet>().Where(delegate(ViewSheet sh) { return sh.SheetNumber.Equals(zamenStr); });
                if (listi.Count() > 0)
                {
                    var holder = listi.First();
                    holder.SheetNumber = parkingNumber;
                    this.sht.SheetNumber = zamenStr;
                    holder.SheetNumber = promNomer;
                }
                else
                {
                    this.sht.SheetNumber = zamenStr;
                }
            }
        }

        public void ObnovitList()
        {
            if (!this.obnovlenStranica)
            {
                Parameter parStranica = this.sht.ParametersMap[nastrojka.NomStranici.Definition.Name];
                parStranica.Set(this.stranica);
                this.RefreshNumber();
                this.obnovlenStranica = true;
            }

            if (!this.obnovlenAlbom)
            {
                Parameter parAlbom = this.sht.ParametersMap[nastrojka.AlbomPar.Definition.Name];
                if (this.albom.Name != neprisoed)
                {
                    parAlbom.Set(this.albom.Name);
                }
                else
                {
                    parAlbom.Set(string.Empty);
                }

                this.RefreshNumber();
                this.obnovlenAlbom = true;
            }

            // Album values are matched to the configured album parameters by position, so
            // ParametriAlboma must list them in the same order as ParAlboma.
            for (int n = 0; n < nastrojka.ParAlboma.Count; n++)
            {
                Parameter par = this.sht.ParametersMap[nastrojka.ParAlboma[n].Definition.Name];
                par.Set(this.albom.ParametriAlboma[n].Znachenie);
            }

            Parameter kol = this.sht.ParametersMap[nastrojka.KolvoListov.Definition.Name];
            kol.Set(this.albom.KolvoListov.ToString());
            // Records album and page together, e.g. "A|3", or "|3" for an unattached sheet.
            Parameter memori = this.sht.ParametersMap[indeks + alb];

            if (this.albom.Name != neprisoed)
            {
                memori.Set(this.albom.Name + RazdParamPr + this.stranica);
            }
            else
            {
                memori.Set(RazdParamPr + this.stranica);
            }
        }

        #endregion

        #region Открытые свойства

        public string Stroka
        {
            get
            {
                // Without a configured page parameter the sheet's own number is shown, e.g. "A
                // 3-Plan"; otherwise the page text is shown, e.g. "3-Plan".
                if (nastrojka.NomStranici == null)
                {
                    this.stroka = this.sht.SheetNumber.ToString() + "-" + this.sht.Name.ToString();
                }
                else
                {
                    this.stroka = this.stranica + "-" + this.sht.Name.ToString();
                }

                return this.stroka;
            }
        }

        public Albom ListAlbom
        {
            get
            {
                return this.albom;
            }

            set
            {
                Albom prom = this.albom;
                this.albom = value;
                // Only detaches the sheet from the previous album's Listi; the cleared flag makes
                // the next ObnovitList write the album parameter and renumber.
                prom.Listi.Remove(this);
                this.obnovlenAlbom = false;
            }
        }

        public NastrojkaMenedgera Nastrojka 
        {
            get
            {
                return this.nastrojka;
            }

            set
            {
                this.nastrojka = value;
            }
        }

        public ViewSheet List
        {
            get
            {
                return this.sht;
            }
        }

        public string Stranica
        {
            get
            {
                return this.stranica;
            }

            set
            {
                this.stranica = value;
                // Null becomes "0" as in the constructor, and the cleared flag defers the
                // parameter write and renumbering to ObnovitList.
                if (this.stranica == null)
                {
                        this.stranica = "0";
                }

                this.obnovlenStranica = false;
            }
        }

        #endregion
    }
}
