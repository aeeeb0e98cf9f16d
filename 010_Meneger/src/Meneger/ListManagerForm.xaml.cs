/*
 * Shows the Revit document's sheets grouped into Albom objects by the string value of a sheet
 * parameter, and lets the user move selected sheets between groups, reorder them and edit the page
 * and group parameter values. The constructor loads the settings string from a project information
 * parameter into Nastr, builds albomi through Albomi, and Obnovit draws the tree. Each tree item
 * holds one ListBox as its only child, and every handler reads it as Items[0]. A selection change
 * flows through IzmenenieVibora into selLists and ObnovitGrid, whose TextBox names route edits
 * back to the first selected sheet. ObnovitListi writes the state back, and only Okbutton_Click
 * and a confirmed options dialog call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Autodesk.Revit.DB;
using Meneger.Compariers;

namespace Meneger
{
    /// <summary>
    /// Логика взаимодействия для ListManagerForm.xaml
    /// </summary>
    public partial class ListManagerForm : Window
    {
        /// <summary>
        /// Prefix for the project information parameter names: it is joined with Stralb or Opcii,
        /// so "APIListManeger" + "nastrojka" gives "APIListManegernastrojka".
        /// </summary>
        private static string indeks = "APIListManeger";
        private static string Stralb = "albom";
        private static string Opcii = "nastrojka";
        /// <summary>
        /// Header for the group of sheets whose group parameter returned null from AsString.
        /// </summary>
        private static string Neprisoed = "<неприсоединенные>";

        private Document vnDocument;

        /// <summary>
        /// Working list of groups shown in both the tree and the combo box; it is re-sorted with
        /// AlbomComparier after each addition.
        /// </summary>
        private List<Albom> albomi = new List<Albom>();

        private bool zakrit = false;

        /// <summary>
        /// Sheets selected in the ListBox passed to IzmenenieVibora; ObnovitGrid and the text
        /// handlers read only selLists[0] for values.
        /// </summary>
        private List<ListProperties> selLists = new List<ListProperties>();

        private NastrojkaMenedgera Nastr;

        /// <summary>
        /// Конструктор главной формы
        /// </summary>
        /// <param name="doc"></param>
        public ListManagerForm(Document doc)
        {
            InitializeComponent();
            vnDocument = doc;
            // Nastr must receive StrokaParametrov before albomi.AddRange(Albomi), because the
            // Albomi getter reads Nastr.AlbomPar.
            Nastr = new NastrojkaMenedgera(vnDocument);

            Parameter Proekt = vnDocument.ProjectInformation.ParametersMap[indeks + Opcii];
            Nastr.StrokaParametrov = Proekt.AsString();

            albomi.AddRange(Albomi);
            Obnovit();

        }
        /// <summary>
        /// Обновляем дерево альбомов, список альбомов
        /// </summary>
        public void Obnovit()
        {
            // Records the expanded headers and the selected sheets before the tree is cleared, so
            // the rebuilt tree can restore them.
            List<string> raskr = new List<string>();
            List<ListProperties> vibrani = new List<ListProperties>();

            foreach (var item in ListsTreeView.Items)
            {

                if (item.GetType() == typeof(TreeViewItem))
                {
                    TreeViewItem album = item as TreeViewItem;
                    if (album.IsExpanded == true)
                    {
                        raskr.Add(album.Header as string);
                    }
                    ListBox vnLb = album.Items[0] as ListBox;
                    foreach (var list in vnLb.SelectedItems)
                    {
                        vibrani.Add((ListProperties)list);
                    }

                    vnLb.Items.Clear();

                }
            }

            ListsTreeView.Items.Clear();

            // Each group becomes a TreeViewItem whose first and only child is a ListBox; the other
            // handlers cast Items[0] to ListBox, so adding another child first would break them.
            foreach (var album in albomi)
            {
                
                TreeViewItem itemTree = new TreeViewItem();
                itemTree.Header = album.Name;
                if (raskr.Contains(album.Name))
                {
                    itemTree.IsExpanded = true;
                }

                ListBox listBox = new ListBox();
                listBox.SelectionChanged += new SelectionChangedEventHandler(listbox_SelectionChanged);

                // Each ListProperties is shown by its Stroka text; Extended mode allows Shift/Ctrl
                // multi-select, which the move and reorder handlers process as a batch.
                listBox.DisplayMemberPath = "Stroka";
                listBox.SelectionMode = SelectionMode.Extended;
                listBox.BorderThickness = new Thickness(0);

                foreach (var list in album.Listi)
                {
                    listBox.Items.Add(list);
                }
                foreach (var item1 in vibrani)
                {
                    listBox.SelectedItems.Add(item1);


                }

                itemTree.Items.Add(listBox);
                ListsTreeView.Items.Add(itemTree);
            }
            // Refills the combo box and recomputes selLists from the rebuilt ListBoxes.
            ObnovitNastrojki();
        }
        /// <summary>
        /// Убераем обратную связь в ListBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clears the selection of every ListBox other than the sender, then rebuilds selLists
            // from the sender alone.
            foreach (TreeViewItem item in ListsTreeView.Items)
            {
                ListBox vnLb = item.Items[0] as ListBox;
                if (sender != vnLb) vnLb.SelectedItems.Clear();
            }

            IzmenenieVibora(sender);
        }
        /// <summary>
        /// Обновляем Combobox
        /// </summary>
        public void ObnovitNastrojki()
        {
            // Filled from albomi, so groups created in this session are offered as move targets
            // too.
            AlbomicomboBox.Items.Clear();
            foreach (Albom item in albomi)
            {
                AlbomicomboBox.Items.Add(item);
            }
            ListBox vnLb = null;
            // When several ListBoxes hold a selection, the last one in tree order wins; with none,
            // IzmenenieVibora(null) hides the controls and leaves the grid empty.
            foreach (TreeViewItem item in ListsTreeView.Items)
            {
                ListBox lb = item.Items[0] as ListBox;
                if (lb.SelectedItems.Count > 0)
                {
                    vnLb = lb;


                }

            }
            if (vnLb == null)
            {
                IzmenenieVibora(null);
            }
            else IzmenenieVibora(vnLb);
        }
        /// <summary>
        /// Перезаписывам список альбомов
        /// </summary>
        private void ObnovitListi()
        {
            // Resets the stored group parameter to an empty string, then for each group calls
            // SaveAlb and Renumber, and for each of its sheets ObnovitList and RefreshNumber, in
            // that order.
            Parameter Albom = vnDocument.ProjectInformation.ParametersMap[indeks + Stralb];
            Albom.Set("");
            foreach (var albom in albomi)
            {
                albom.SaveAlb();
                albom.Renumber();


                foreach (var list in albom.Listi)
                {
                    list.ObnovitList();
                    list.RefreshNumber();
                }
            }

        }

        /// <summary>
        /// Кнопка - настройка
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionsBtn_Click(object sender, RoutedEventArgs e)
        {

            OptionsForm optFrm = new OptionsForm(vnDocument, indeks, Opcii, OptionsForm.OptionsMode.Standart);

            var dialog = optFrm.ShowDialog();

            // On a confirmed dialog, pending changes are written first, then the settings string
            // is reread and albomi is rebuilt from the document, so the groups held in memory are
            // replaced with new Albom objects.
            if (dialog == true)
            {
                ObnovitListi();

                Nastr.StrokaParametrov = vnDocument.ProjectInformation.ParametersMap[indeks + Opcii].AsString();

                albomi.Clear();

                albomi.AddRange(Albomi);

                Obnovit();
            }


        }
        /// <summary>
        /// Закрываем окно
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Activated(object sender, EventArgs e)
        {
            if (zakrit == true) Close();
        }
        /// <summary>
        /// Все альбомы проекта
        /// </summary>
        private List<Albom> Albomi
        {
            // Collects every ViewSheet and makes one Albom per distinct value of the parameter
            // named by Nastr.AlbomPar. Sheets with the values "A", "B", "A" and null give three
            // groups: "A", "B" and Neprisoed. Null is recorded in imenaAlbomov like any other
            // value, so at most one Neprisoed group is created. Each read builds new objects.
            get
            {
                List<Albom> albomi = new List<Albom>();

                FilteredElementCollector collector_sheet = new FilteredElementCollector(vnDocument);
                collector_sheet.OfClass(typeof(ViewSheet));

                List<Element> sheetList = collector_sheet.ToList();
                List<string> imenaAlbomov = new List<string>();
                foreach (ViewSheet listShet in sheetList)
                {
                    Parameter albom = listShet.ParametersMap[Nastr.AlbomPar.Definition.Name];
                    string stralb = albom.AsString();
                    if (!imenaAlbomov.Contains(stralb))
                    {
                        imenaAlbomov.Add(stralb);
                        if (stralb != null) albomi.Add(new Albom(stralb, Nastr, vnDocument));

                        else albomi.Add(new Albom(Neprisoed, Nastr, vnDocument));

                    }



                }
                albomi.Sort(new AlbomComparier());
                return albomi;
            }
        }
        /// <summary>
        /// Добавляем строку параметров альбома и страницы
        /// </summary>
        /// <param name="textPar"></param>
        /// <param name="imaTexta"></param>
        /// <param name="textVJachejke"></param>
        private void DobavitStroku(string textPar, string imaTexta, string textVJachejke)
        {
            // Appends a row 25 units high, with the label in column 0 and the TextBox in column 1;
            // the row index is the count minus one after the add, so the first call uses row 0.
            RowDefinition row = new RowDefinition();
            Label label = new Label();
            label.Content = textPar;


            TextBox txtBox = new TextBox();
            txtBox.Name = imaTexta;

            row.Height = new GridLength(25);
            ParametriGrid.RowDefinitions.Add(row);

            int vsgoStrok = ParametriGrid.RowDefinitions.Count - 1;

            Grid.SetColumn(label, 0);
            Grid.SetRow(label, vsgoStrok);

            Grid.SetRow(txtBox, vsgoStrok);
            Grid.SetColumn(txtBox, 1);

            ParametriGrid.Children.Add(label);
            ParametriGrid.Children.Add(txtBox);
            // The text is set before the handlers are attached, so the initial fill does not run
            // txt_TextChanged.
            txtBox.Text = textVJachejke;

            txtBox.TextChanged += new TextChangedEventHandler(txt_TextChanged);
            txtBox.LostFocus += new RoutedEventHandler(txt_LostFocus);
        }
        /// <summary>
        /// Обновляем Grid
        /// </summary>
        private void ObnovitGrid()
        {
            // The page row appears only when exactly one sheet is selected, while the parameter
            // rows appear for any non-empty selection and take their values from the first sheet's
            // group. The TextBoxes are named "Znach0", "Znach1" and so on, in Nastr.ParAlboma
            // order, and txt_TextChanged uses that number to index ParametriAlboma. The names
            // therefore match only while both lists keep the same order.
            ParametriGrid.Children.Clear();
            ParametriGrid.RowDefinitions.Clear();

            if (selLists.Count > 0)
            {
                if (selLists.Count == 1) DobavitStroku("Страница", "StranicaTextbox", selLists[0].Stranica);
                int i = 0;
                foreach (var parAlbom in Nastr.ParAlboma)
                {
                    DobavitStroku(parAlbom.Definition.Name, "Znach" + i.ToString(), selLists[0].ListAlbom.ZnacheniePoId(parAlbom.Id.IntegerValue.ToString()));
                    i++;
                }
            }
        }
        /// <summary>
        /// смена номера страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_LostFocus(object sender, RoutedEventArgs e)
        {
            // Only the page TextBox with non-empty text calls SmenitStranicu for the first
            // selected sheet; losing focus in any row ends in Obnovit, which rebuilds the tree and
            // the grid.
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox txtb = sender as TextBox;
                if (txtb.Name == "StranicaTextbox" && txtb.Text != "") selLists[0].ListAlbom.SmenitStranicu(selLists[0], txtb.Text);
            }
            Obnovit();
        }
        /// <summary>
        /// смена параметров альбома
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The name "Znach3" gives Substring(5) = "3", so index 3; the value is written into
            // the group on every keystroke. "StranicaTextbox" fails the prefix check because its
            // first five characters are "Stran", and both naming schemes are long enough for
            // Substring(0, 5).
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox txtb = sender as TextBox;
                if (txtb.Name.Substring(0, 5) == "Znach")
                {
                    int index = int.Parse(txtb.Name.Substring(5));
                    selLists[0].ListAlbom.ParametriAlboma[index].Znachenie = txtb.Text;
                }
            }
        }
        /// <summary>
        /// выбор элемента
        /// </summary>
        /// <param name="obj"></param>
        private void IzmenenieVibora(object obj)
        {
            // selLists is always emptied first. Only a ListBox sender with selected ListProperties
            // shows the combo box and the up/down buttons, and every other sender takes a hide
            // branch. ObnovitGrid then runs in every case.
            selLists.Clear();
            if (obj != null)
            {
                if (obj.GetType() == typeof(ListBox))
                {
                    ListBox listBox = obj as ListBox;

                    if (listBox.SelectedItems.Count > 0)
                    {
                        foreach (var item in listBox.SelectedItems)
                        {
                            if (item.GetType() == typeof(ListProperties))
                            {
                                AlbomicomboBox.Visibility = Visibility.Visible;
                                ListProperties list = item as ListProperties;
                                selLists.Add(list);
                                // The combo box ends on the group of the last selected sheet.
                                // Setting SelectedItem raises AlbomicomboBox_SelectionChanged,
                                // which skips sheets already in that group because the names
                                // match.
                                AlbomicomboBox.SelectedItem = list.ListAlbom;
                                Upbutton.Visibility = Visibility.Visible;
                                Downbutton.Visibility = Visibility.Visible;

                            }
                        }

                    }
                    else
                    {
                        AlbomicomboBox.SelectedItem = null;
                        AlbomicomboBox.Visibility = Visibility.Hidden;
                        Upbutton.Visibility = Visibility.Hidden;
                        Downbutton.Visibility = Visibility.Hidden;
                    }

                }
                else
                {
                    AlbomicomboBox.SelectedItem = null;
                    Upbutton.Visibility = Visibility.Hidden;
                    Downbutton.Visibility = Visibility.Hidden;
                    AlbomicomboBox.Visibility = Visibility.Hidden;
                }

            }
            else
            {
                AlbomicomboBox.SelectedItem = null;
                Upbutton.Visibility = Visibility.Hidden;
                Downbutton.Visibility = Visibility.Hidden;
                AlbomicomboBox.Visibility = Visibility.Hidden;
            }
            ObnovitGrid();
        }
        /// <summary>
        /// Выбираем альбомы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListsTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

            // The sender here is the TreeView itself, not a ListBox, so this call always takes the
            // hide branch.
            IzmenenieVibora(sender);
        }
        /// <summary>
        /// меняем выделенные листы в альбом
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlbomicomboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Moves each selected sheet whose group name differs from the chosen Albom by calling
            // DobavitList. Obnovit runs only if a sheet moved, so programmatic SelectedItem
            // changes do not trigger a rebuild.
            bool ObnList = false;
            if (e.AddedItems.Count > 0)
            {
                foreach (TreeViewItem item in ListsTreeView.Items)
                {
                    ListBox vnLb = item.Items[0] as ListBox;
                    foreach (ListProperties item1 in vnLb.SelectedItems)
                    {
                        Albom albom = e.AddedItems[0] as Albom;
                        if (albom.Name != item1.ListAlbom.Name)
                        {

                            albom.DobavitList(item1);
                            ObnList = true;
                        }
                    }
                }
            }
            if (ObnList == true) Obnovit();
        }
        /// <summary>
        /// создаем новый альбом
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlbomicomboBox_TextInput(object sender, TextCompositionEventArgs e)
        {
            // Creates a group named by the text of this input event and moves every selected sheet
            // into it through DobavitList; ObnovitNastrojki runs here, and again inside Obnovit.
            Albom albom = new Albom(e.Text, Nastr, vnDocument);
            foreach (TreeViewItem item in ListsTreeView.Items)
            {
                ListBox vnLb = item.Items[0] as ListBox;
                foreach (ListProperties item1 in vnLb.SelectedItems)
                {
                    albom.DobavitList(item1);
                }
            }
            albomi.Add(albom);
            albomi.Sort(new AlbomComparier());
            ObnovitNastrojki();
            Obnovit();
        }

        private void AlbomicomboBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

        }
        /// <summary>
        /// Сдвиг вниз по альбому
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Downbutton_Click(object sender, RoutedEventArgs e)
        {
            // For each ListBox, the selected sheets are sorted with ListComparier and then
            // reversed, so the last one in that order is shifted first; each sheet goes through
            // StranicaVishe with Smeshenie.
            foreach (TreeViewItem item in ListsTreeView.Items)
            {
                List<ListProperties> listPr = new List<ListProperties>();
                ListBox vnLb = item.Items[0] as ListBox;
                foreach (ListProperties item1 in vnLb.SelectedItems)
                {
                    listPr.Add(item1);
                }
                listPr.Sort(new ListComparier());
                listPr.Reverse();
                foreach (var list in listPr)
                {
                    list.ListAlbom.StranicaVishe(Albom.TipSdviga.Smeshenie, list);
                }
            }
            Obnovit();
        }
        /// <summary>
        /// Сдвиг вверх по альбому
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Upbutton_Click(object sender, RoutedEventArgs e)
        {
            // Same pass as Downbutton_Click, but in ascending ListComparier order and through
            // StranicaNizhe.
            foreach (TreeViewItem item in ListsTreeView.Items)
            {
                List<ListProperties> listPr = new List<ListProperties>();
                ListBox vnLb = item.Items[0] as ListBox;
                foreach (ListProperties item1 in vnLb.SelectedItems)
                {
                    listPr.Add(item1);
                }
                listPr.Sort(new ListComparier());
                foreach (var list in listPr)
                {
                    list.ListAlbom.StranicaNizhe(Albom.TipSdviga.Smeshenie, list);
                }
            }
            Obnovit();
        }
        /// <summary>
        /// кнопка закрыть
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Okbutton_Click(object sender, RoutedEventArgs e)
        {
            // Writes all changes through ObnovitListi before closing; Canselbutton_Click closes
            // without calling it.
            ObnovitListi();
            Close();
        }
        /// <summary>
        /// создание нового альбома
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SozdatAlbombutton_Click(object sender, RoutedEventArgs e)
        {
            // Shows the same AlbomName dialog again until its Text matches no existing name. Only
            // the existing names are trimmed, so an existing " A " rejects an input of "A".
            bool nePovtor;
            AlbomName albomName = new AlbomName();
            do
            {
                nePovtor = true;
                albomName.ShowDialog();
                foreach (var item in albomi)
                {
                    if (item.Name.Trim() == albomName.Text)
                    {
                        nePovtor = false;
                        break;
                    }
                }
                if (nePovtor) break;
                MessageBox.Show("Альбом с таким именем уже существует");
            } while (true);

            // The new group starts with no sheets; sheets join it when it is chosen in the combo
            // box.
            Albom albom = new Albom(albomName.Text, Nastr, vnDocument);
            albomi.Add(albom);
            albomi.Sort(new AlbomComparier());
            Obnovit();
            ObnovitNastrojki();
        }
        /// <summary>
        /// кнопка отмена
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Canselbutton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
