/*
 * Holds the manager's settings as one string of parameter ids joined by '|': album parameter, page
 * number parameter, sheet count parameter, then any album parameters. Each parameter getter
 * re-parses that string on every read and resolves the id by scanning the parameters of the first
 * sheet in the document. When an id cannot be parsed or found, the getter hands over to Reasign,
 * which reopens the options dialog and ends by throwing, so ListManager.zapusk can restart the
 * manager form or roll back.
 */
namespace Meneger
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    /// <summary>
    /// Класс логики настроек менеджера и работы с ними
    /// </summary>
    public class NastrojkaMenedgera
    {
        #region Закрытые поля // Paramter or Instance

        private static char RazdParamPr = '|';

        private List<Parameter> _parAlboma = new List<Parameter>();

        private Document _vnDocument;

        private Parameter _albomPar;

        private Parameter _nomStranici;
        
        private Parameter _kolvoListov;

        private string _strokaParametrov;

        /// <summary>
        /// The first sheet found serves as the sample sheet for every id lookup, so only parameters
        /// present on that sheet can be resolved.
        /// </summary>
        private ViewSheet _sheet;

        #endregion

        #region Конструкторы

        /// <summary>
        /// The constructor does not load settings; StrokaParametrov must be assigned before any
        /// parameter getter is read.
        /// </summary>
        public NastrojkaMenedgera(Document doc)
        {
            this._vnDocument = doc;
            FilteredElementCollector listi = new FilteredElementCollector(this._vnDocument);
            listi.OfClass(typeof(ViewSheet));
            this._sheet = listi.First() as ViewSheet;
        }

        #endregion

        #region Открытые свойства

        /// <summary>
        /// Reading rebuilds the string from the cached parameters rather than returning what was
        /// assigned, e.g. ids 101, 102, 103 and one album parameter 104 give "101|102|103|104";
        /// null album parameters are skipped, while the first three must be set.
        /// </summary>
        public string StrokaParametrov
        {
            get
            {
                this._strokaParametrov = null;
                this._strokaParametrov = this._albomPar.Id.IntegerValue.ToString() +
                                         RazdParamPr +
                                    this._nomStranici.Id.IntegerValue.ToString() +
                                    RazdParamPr +
                                    this._kolvoListov.Id.IntegerValue.ToString();
                foreach (var parAlbom in this._parAlboma.Where(p => p != null))
                {
                    this._strokaParametrov = this._strokaParametrov + RazdParamPr + parAlbom.Id.IntegerValue.ToString();    
                }

                return this._strokaParametrov;
            }

            set
            {
                this._strokaParametrov = value;
            }
        }

        /// <summary>
        /// Shows the options dialog in Novoe mode and always throws: "Canseled" when the dialog
        /// returns false, otherwise "Reasign", which ListManager.zapusk answers by opening the
        /// manager form again.
        /// </summary>
        public void Reasign(string ExeptionText)
        {
            var optForm = new OptionsForm(this._vnDocument, ListManager.indeks, ListManager.Opcii, OptionsForm.OptionsMode.Novoe);
            var dres = optForm.ShowDialog();
            if (!dres.GetValueOrDefault() && dres.HasValue)
            {
               throw new Exception("Canseled");
            }
            else
            {
                throw new Exception("Reasign");
            }
        }

        public Parameter AlbomPar
        {
            get
            {
                try
                {
                    this._albomPar = null;
                    // Segment 0 holds the album parameter id; a null string, a missing segment or
                    // non-numeric text also throws and lands in the catch below.
                    var id = new ElementId(int.Parse(this._strokaParametrov.Split(RazdParamPr)[0]));
                    this._albomPar = this.parPoId(id);
                    if (this._albomPar == null)
                    {
                        TaskDialog.Show("Ошибка", "Был изменен ID параметра альбома или он был удален. Требуется перенастройка менеджера");
                        throw new NullReferenceException("NO parameter with this ID " + id.IntegerValue.ToString());
                    }
                    else
                    {
                        return this._albomPar;    
                    }
                }
                catch(Exception ex)
                {
                    this.Reasign(ex.Message);
                    return null;
                }
            }

            set
            {
                this._albomPar = value;
            }
        }

        #endregion

        #region Открытые свойства

        public Parameter NomStranici
        {
            get
            {
                try
                {
                    this._nomStranici = null;
                    // Segment 1 holds the page number parameter id, handled the same way as the
                    // album parameter.
                    var id = new ElementId(int.Parse(this._strokaParametrov.Split(RazdParamPr)[1]));
                    this._nomStranici = this.parPoId(id);
                    if (this._nomStranici == null)
                    {
                        TaskDialog.Show("Ошибка", "Был изменен ID параметра номера страницы или он был удален. Требуется перенастройка менеджера");
                        throw new NullReferenceException("NO parameter with this ID " + id.IntegerValue.ToString());
                    }
                    else
                    {
                        return this._nomStranici;
                    }
                }
                catch (Exception ex)
                {
                    this.Reasign(ex.Message);
                    return null;
                }
            }

            set
            {
                this._nomStranici = value;
            }
        }
        
        public Parameter KolvoListov
        {
            get
            {
                try
                {
                    this._kolvoListov = null;
                    // Segment 2 holds the sheet count parameter id.
                    var id = new ElementId(int.Parse(this._strokaParametrov.Split(RazdParamPr)[2]));
                    this._kolvoListov = this.parPoId(id);
                    if (this._kolvoListov == null)
                    {
                        TaskDialog.Show("Ошибка", "Был изменен ID параметра количества листов или он был удален. Требуется перенастройка менеджера");
                        throw new NullReferenceException("NO parameter with this ID " + id.IntegerValue.ToString());
                    }
                    else
                    {
                        return this._kolvoListov;
                    }
                }
                catch (Exception ex)
                {
                    this.Reasign(ex.Message);
                    return null;
                }
            }

            set
            {
                this._kolvoListov = value;
            }
        }

        public List<Parameter> ParAlboma
        {
            get
            {
                try
                {
                    this._parAlboma = new List<Parameter>();
                    var mass = this._strokaParametrov.Split(RazdParamPr);
                    // Segments from index 3 on are the album parameters; an id not found on the
                    // sample sheet is still added, as null, so the list keeps one entry per
                    // segment.
                    for (int i = 3; i < mass.Length; i++)
                    {
                        var id = new ElementId(int.Parse(mass[i]));
                        this._parAlboma.Add(this.parPoId(id));
                    }
                }
                catch (Exception ex)
                {
                    this.Reasign(ex.Message);
                }

                return this._parAlboma;
            }

            set
            {
                this._parAlboma = value;
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Linear search of the sample sheet's parameters comparing integer ids; returns null when
        /// none matches.
        /// </summary>
        public Parameter parPoId(ElementId id)
        {
            Parameter param = null;
            foreach (Parameter p in this._sheet.Parameters)
            {
                if (p.Id.IntegerValue == id.IntegerValue)
                {
                    param = p;
                    break;
                }
            }

            return param;
        }

        #endregion
    }
}
