/*
 * A WPF dialog where the user picks which editable sheet parameters serve as AlbomPar, NomStranici
 * and KolvoListov, and which further parameters go into ParAlboma. The settings are kept in a
 * project-information parameter keyed by indeks plus opcii, through the StrokaParametrov string of
 * NastrojkaMenedgera. The constructor fills every list through Obnovit, and in Standart mode it
 * then restores the saved choices. The three combo boxes, ParamlistBox and AlbParamlistBox share
 * the same Parameter objects. The selection and double-click handlers move a parameter out of the
 * other lists when it is chosen and back when it is released. OKbutton_Click writes the result
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Resurs.Parametr;
using Resurs;
using Autodesk.Revit.DB;

namespace Meneger
{
  /// <summary>
  /// Interaction logic for OptionsForm.xaml
  /// </summary>
  public partial class OptionsForm : Window
  {
    /// <summary>
    /// Novoe makes Obnovit create the options parameter and makes closing ask for confirmation.
    /// Standart makes the constructor restore the saved choices.
    /// </summary>
    public enum OptionsMode
    {
      Standart,
      Novoe
    }
    Document vnDocument;
    string indeks;
    ObshieParametri parProekta;
    string opcii;
    /// <summary>
    /// Carries the chosen parameters. Its StrokaParametrov is the string read from and written to
    /// the project-information parameter.
    /// </summary>
    NastrojkaMenedgera sohrNastr;
    IndeksKolekcii indeksKoll;
    OptionsMode mode;
    /// <summary>
    /// Editable parameters of the first sheet in the document, rebuilt on each Obnovit call.
    /// </summary>
    List<Parameter> Parametri = new List<Parameter>();



    public OptionsForm(Document doc, string ind, string opc, OptionsMode optmode)
    {
      InitializeComponent();

      vnDocument = doc;
      indeks = ind;
      opcii = opc;
      indeksKoll = new IndeksKolekcii();
      mode = optmode;

      // Both helpers must exist before Obnovit, because in Novoe mode Obnovit calls
      // parProekta.SozdParam.
      sohrNastr = new NastrojkaMenedgera(vnDocument);
      parProekta = new ObshieParametri(vnDocument, indeks);

      if (mode == OptionsMode.Novoe)
      {
        MessageBox.Show("В данном проекте еще не настраивались альбомы. Требуется выполнить первую настройку");
      }

      // Lists are filled before the restore below, because saved parameters are looked up among
      // these items.
      Obnovit();

      // Items sort by parameter name. Sort() refreshes the views so that items added later fall
      // into this order.
      this.AlbomComboBox.Items.SortDescriptions.Add(new SortDescription("Definition.Name", ListSortDirection.Ascending));
      this.StranicaComboBox.Items.SortDescriptions.Add(new SortDescription("Definition.Name", ListSortDirection.Ascending));
      this.KolVoComboBox.Items.SortDescriptions.Add(new SortDescription("Definition.Name", ListSortDirection.Ascending));
      this.ParamlistBox.Items.SortDescriptions.Add(new SortDescription("Definition.Name", ListSortDirection.Ascending));

      if (mode == OptionsMode.Standart)
      {
        AlbParamlistBox.Items.Clear();
        // The key is indeks followed by opcii, the same key OKbutton_Click writes to.
        var optionsParam = vnDocument.ProjectInformation.ParametersMap[indeks + opcii];
        // The saved string is handed to sohrNastr, whose AlbomPar, NomStranici, KolvoListov and
        // ParAlboma are read back below.
        sohrNastr.StrokaParametrov = optionsParam.AsString();
        this.AlbomComboBox.SelectedItem = indeksKoll.poObject(this.AlbomComboBox.Items, sohrNastr.AlbomPar);
        this.StranicaComboBox.SelectedItem = indeksKoll.poObject(this.AlbomComboBox.Items, sohrNastr.NomStranici);
        this.KolVoComboBox.SelectedItem = indeksKoll.poObject(this.AlbomComboBox.Items, sohrNastr.KolvoListov);
        // Each saved album parameter is moved out of the selectors and into AlbParamlistBox.
        foreach (var par in sohrNastr.ParAlboma)
        {
          var parametr = indeksKoll.poObject(this.ParamlistBox.Items, par);
          DobavitParAlboma(parametr);
        }
      }
    }

    public void Obnovit()
    {

      if (mode==OptionsMode.Novoe)
      {
        // Creates the options parameter in the Project Information category before any code reads
        // or writes it.
        parProekta.SozdParam(opcii, vnDocument.Settings.Categories.get_Item(BuiltInCategory.OST_ProjectInformation), false);
      }

      this.Parametri.Clear();
      FilteredElementCollector sborsheetov = new FilteredElementCollector(vnDocument);
      sborsheetov.OfClass(typeof(ViewSheet));

      // The first sheet found serves as the sample, and only its writable parameters are offered.
      ViewSheet obrashetList = sborsheetov.FirstElement() as ViewSheet;
      foreach (Parameter pr in obrashetList.Parameters)
      {
        if (pr.IsReadOnly == false)
        {
          this.Parametri.Add(pr);
        }
      }

      this.ParamlistBox.Items.Clear();

      // Only String parameters can fill the three combo boxes, while ParamlistBox also takes
      // Double and Integer. For example, an Integer parameter appears only in ParamlistBox.
      foreach (Parameter parametr in this.Parametri)
      {
        if (parametr.StorageType == StorageType.String)
        {
          this.AlbomComboBox.Items.Add(parametr);
        }
        if (parametr.StorageType == StorageType.String)
        {
          this.StranicaComboBox.Items.Add(parametr);
        }
        if (parametr.StorageType == StorageType.String)
        {
          this.KolVoComboBox.Items.Add(parametr);
        }
        if (parametr.StorageType == StorageType.String || parametr.StorageType == StorageType.Double || parametr.StorageType == StorageType.Integer)
        {
          this.ParamlistBox.Items.Add(parametr);
        }
      }
      this.Sort();
    }
    private void Window_Closing(object sender, CancelEventArgs e)
    {
      // Confirmation is asked only when DialogResult is false and the form is in Novoe mode.
      // Answering No keeps the window open.
      if (this.DialogResult == false)
      {
        if (mode == OptionsMode.Novoe)
        {
          if (MessageBox.Show("Вы уверены что хотите отменить настройки? При отмене первых настроек окно менеджера будет закрыто",
              "Отмена",
              MessageBoxButton.YesNo) == MessageBoxResult.No)
          {
            e.Cancel = true;
          }
        }
      }
    }

    /// <summary>
    /// DialogResult is not set here, so the decision is left to Window_Closing.
    /// </summary>
    private void CanselButton_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Copies the three selections into sohrNastr, collects AlbParamlistBox in its display order,
    /// and stores StrokaParametrov in the project-information parameter. DialogResult is then true,
    /// so Window_Closing asks nothing.
    /// </summary>
    private void OKbutton_Click(object sender, RoutedEventArgs e)
    {

      this.sohrNastr.AlbomPar = this.AlbomComboBox.SelectedItem as Parameter;
      this.sohrNastr.NomStranici = this.StranicaComboBox.SelectedItem as Parameter;
      this.sohrNastr.KolvoListov = this.KolVoComboBox.SelectedItem as Parameter;

      List<Parameter> parlist = new List<Parameter>();
      foreach (Parameter parametr in this.AlbParamlistBox.Items)
      {
        parlist.Add(parametr);
      }
      this.sohrNastr.ParAlboma = parlist;
      var optionsParam = vnDocument.ProjectInformation.ParametersMap[indeks + opcii];
      optionsParam.Set(sohrNastr.StrokaParametrov);
      this.DialogResult = true;
      this.Close();
    }

    /// <summary>
    /// Keeps the chosen parameter out of the other selectors. The new selection is removed from
    /// them, and the previous one (RemovedItems[0]) is put back. For example, switching from A to B
    /// removes B from the page, count and parameter lists and returns A to each.
    /// </summary>
    private void AlbomComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      IList<object> itemupdate = e.RemovedItems as IList<object>;
      object newselect = this.AlbomComboBox.SelectedItem;
      this.StranicaComboBox.Items.Remove(newselect);
      this.KolVoComboBox.Items.Remove(newselect);
      this.ParamlistBox.Items.Remove(newselect);
      // RemovedItems is empty on the first selection, so nothing is returned then.
      if (itemupdate.Count != 0)
      {
        this.StranicaComboBox.Items.Add(itemupdate[0]);
        this.KolVoComboBox.Items.Add(itemupdate[0]);
        this.ParamlistBox.Items.Add(itemupdate[0]);
      }
      this.Sort();
    }

    /// <summary>
    /// Same exchange as the album handler, with the page selector as the source.
    /// </summary>
    private void StranicaComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      IList<object> itemupdate = e.RemovedItems as IList<object>;
      object newselect = this.StranicaComboBox.SelectedItem;
      this.AlbomComboBox.Items.Remove(newselect);
      this.KolVoComboBox.Items.Remove(newselect);
      this.ParamlistBox.Items.Remove(newselect);
      if (itemupdate.Count != 0)
      {
        this.ParamlistBox.Items.Add(itemupdate[0]);
        this.AlbomComboBox.Items.Add(itemupdate[0]);
        this.KolVoComboBox.Items.Add(itemupdate[0]);
      }
      this.Sort();
    }

    /// <summary>
    /// Same exchange, with the count selector as the source.
    /// </summary>
    private void KolVoComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      IList<object> itemupdate = e.RemovedItems as IList<object>;
      object newselect = this.KolVoComboBox.SelectedItem;
      this.AlbomComboBox.Items.Remove(newselect);
      this.StranicaComboBox.Items.Remove(newselect);
      this.ParamlistBox.Items.Remove(newselect);
      if (itemupdate.Count != 0)
      {
        this.StranicaComboBox.Items.Add(itemupdate[0]);
        this.ParamlistBox.Items.Add(itemupdate[0]);
        this.AlbomComboBox.Items.Add(itemupdate[0]);
      }
      this.Sort();
    }

    /// <summary>
    /// Refresh reapplies the name sort descriptions after items were added or removed.
    /// </summary>
    private void Sort()
    {
      this.AlbomComboBox.Items.Refresh();
      this.StranicaComboBox.Items.Refresh();
      this.KolVoComboBox.Items.Refresh();
      this.ParamlistBox.Items.Refresh();
    }

    /// <summary>
    /// A parameter taken into the album list leaves all four selectors, so it cannot also be chosen
    /// as album, page or count.
    /// </summary>
    private void DobavitParAlboma(Parameter par)
    {
      this.AlbomComboBox.Items.Remove(par);
      this.StranicaComboBox.Items.Remove(par);
      this.KolVoComboBox.Items.Remove(par);
      this.ParamlistBox.Items.Remove(par);
      this.AlbParamlistBox.Items.Add(par);
      this.Sort();
    }
    /// <summary>
    /// Reverses DobavitParAlboma by putting the parameter back into the four selectors and taking
    /// it out of the album list.
    /// </summary>
    private void UdalitParAlboma(Parameter par)
    {
      this.AlbomComboBox.Items.Add(par);
      this.StranicaComboBox.Items.Add(par);
      this.KolVoComboBox.Items.Add(par);
      this.ParamlistBox.Items.Add(par);
      this.AlbParamlistBox.Items.Remove(par);
      this.Sort();
    }
    /// <summary>
    /// A double-click with nothing selected does nothing.
    /// </summary>
    private void ParamlistBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      if (this.ParamlistBox.SelectedItem != null)
      {
        DobavitParAlboma(this.ParamlistBox.SelectedItem as Parameter);
      }
    }

    /// <summary>
    /// A double-click sends the selected album parameter back to the selectors.
    /// </summary>
    private void AlbParamlistBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      if (this.AlbParamlistBox.SelectedItem != null)
      {
        UdalitParAlboma(this.AlbParamlistBox.SelectedItem as Parameter);
      }
    }
  }
}
