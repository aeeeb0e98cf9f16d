using System;
using Autodesk.Revit.DB;
using System.IO;
namespace Resurs.Parametr
{
    /// <summary>
    /// Класс для Создания в семействе Параметров для хранения имени(адреса) помещённого объекта
    /// </summary>
    public class ObshieParametri
    {
        #region закрытые поля и свойства
        /// <summary>
        /// Докумнт семейства в котором создаётся параметр
        /// </summary>
        private Document vnDocument;
        /// <summary>
        /// префикс создаваемого параметра
        /// </summary>
        private string prefiks;
        /// <summary>
        /// Имя пути общих параметров в проекте
        /// </summary>
        private string FileObshParam;
        #endregion
        /// <summary>
        /// открытый конструктор класса
        /// </summary>
        /// <param name="doc">Докумнт семейства в котором создаётся параметр</param>
        /// <param name="pref">префикс создаваемого параметра</param>
        public ObshieParametri(Document doc, string pref)
        {
            this.vnDocument = doc;// присвоение локальной
            this.prefiks = pref;// присвоение локальной
        }
        /// <summary>
        /// метод создания файла для Параметров
        /// </summary>
        public void SozdFailParam()
        {// метод создания файла для Параметров
            // Saved before the path is replaced so that VernStarij can put the user's file back
            // afterwards.
            this.FileObshParam = this.vnDocument.Application.SharedParametersFilename;// родной файл параметров
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;// получение пути к папке с .dll 
            string stroka = Path.GetDirectoryName(assemblyPath);// строка для пути нового файла
            // The temporary file sits next to the add-in assembly, so that folder must be
            // writable.
            stroka = Path.Combine(stroka, "RevitParameters.txt");// путь к новому файлу
            // Any existing file is removed and an empty one created, so each call starts from a
            // file with no groups; otherwise the group creation in SozdParam could meet a leftover
            // group of the same name.
            if (File.Exists(stroka))
            {// если файл существует
                File.Delete(stroka);// удаление файла
            }
            FileStream stream = File.Create(stroka);// создание файла
            // The stream is closed at once so Revit can open the file itself.
            stream.Close();// закрыть
            vnDocument.Application.SharedParametersFilename = stroka;// свойство пути к файлу с параметрами для новой семьи
        }
        /// <summary>
        /// метод создающий Параметры в тегах
        /// </summary>
        /// <param name="ImaParam">имя создаваемого параметра</param>
        /// <param name="cat">категория, в которой создаётся параметр</param>
        /// <param name="vidimost">видимость</param>
        public void SozdParam(string ImaParam, Category cat, bool vidimost)
        {// метод создающий Параметры в тегах
            // Example: prefix "Adr_" and name "Room" give a parameter named "Adr_Room".
            ImaParam = prefiks + ImaParam;// дополнение имени параметра префиксом
            this.SozdFailParam();// создание файла параметров
            DefinitionFile sharedParameters = vnDocument.Application.OpenSharedParameterFile();// открытие файла данных созданного параметра
            CategorySet categories = vnDocument.Application.Create.NewCategorySet();// набор категорий, к которым добавять параметр
            categories.Insert(cat);// добавить категорию
            InstanceBinding binding = vnDocument.Application.Create.NewInstanceBinding(categories);// параметр экземпляра с получением категории
            // Safe only because SozdFailParam has just emptied the file.
            DefinitionGroup dg = sharedParameters.Groups.Create("apiGroup");// создание группы общих параметров
            ExternalDefinitionCreationOptions options = new ExternalDefinitionCreationOptions(ImaParam, ParameterType.Text);// параметры создаваемой внешней определённости
            options.Visible=vidimost;// свойство видимости параметра
            Definition definition = dg.Definitions.Create(options);// определение
            BindingMap bindings=vnDocument.ParameterBindings;// карта привязок параметров
            // The binding is stored in the document, so the parameter stays in the family after
            // the temporary file path is dropped.
            bindings.Insert(definition, binding);// параметра в карту параметров
            // Not reached if an earlier step throws, which leaves the temporary file set as the
            // application's shared-parameter file.
            this.VernStarij();// метод возврата к исходному файлу параметров
        }
        /// <summary>
        /// метод возврата к исходному файлу параметров
        /// </summary>
        public void VernStarij()
        {// метод возврата к исходному файлу параметров 
            // Meaningful only after SozdFailParam has saved the original path; before that the
            // field is null.
            vnDocument.Application.SharedParametersFilename = FileObshParam;// вернуть путь к исходному файлу параметров
        }
    }
}
