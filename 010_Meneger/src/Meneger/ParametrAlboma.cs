/*
 * Pairs an album parameter id with its text value; the id is fixed at construction while the value
 * can change, and ListProperties.ObnovitList writes these values to sheet parameters in list
 * order.
 */
namespace Meneger
{
    using Autodesk.Revit.DB;

    /// <summary>
    /// Класс параметров альбома в менеджере листов
    /// </summary>
    public class ParametrAlboma
    {
        #region Закрытые поля // Paramter or Instance

        private int parId;

        private string znachenie;

        #endregion

        #region Конструкторы

        public ParametrAlboma(int id, string zn)
        {
            this.parId = id;
            this.znachenie = zn;
        }

        #endregion

        #region Открытые свойства

        public int ParametrId
        {
            get
            {
                return this.parId;
            }
        }

        public string Znachenie
        {
            get
            {
                return this.znachenie;
            }

            set
            {
                this.znachenie = value;
            }
        }

        #endregion
    }
}
