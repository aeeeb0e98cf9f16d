/*
 * Holds the shared parsing steps for comparing an original and a revised command text file. Each
 * reader scans a line array for the block under one command name and hands its data lines to an
 * overridable method. Subclasses set m_cmdName and override AddToOriginals, AddToReviseds and
 * DeepCopy, which in this class do nothing and return true. Unit factors and units are kept in
 * static fields, so every instance shares them.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DALVITIX.G2R
{
    internal class MgtCompareBase
    {
        #region Rev.23.0.0
        // 단위 변환 값 저장:
        public static UnitConvFactors UnitFactor = new UnitConvFactors();
        #endregion

        #region Rev.24.3.2
        // Mgt 수정 전/후 단위 저장
        public static MgtUnit MgtUnit = new MgtUnit();
        public static MgtUnit RmgUnit = new MgtUnit();
        public static bool UnitChanged = false;
        #endregion

        #region 공통작업-파일 읽기
        /// <summary>
        /// *명령어들을 읽어와서 원본 Hashtable로 저장한다.
        /// § 주의사항
        ///   int로 형변환가능한 값은 문자열로 비교하지 말아야 한다. 한자리수는 된다.
        ///   만약, 100;... 102;... 110;...가 있을 경우
        ///           10;가 10, 100, 102, 110 모두에게 포함되므로.
        /// </summary>
        /// <param name="strArr">원본.mgt 배열</param>
        /// <returns></returns>
        internal Hashtable Originals = new Hashtable();

        public Hashtable ReadMgtOriginal(ref string[] strArr)
        {
            // Cleared on each call and returned as the same instance, so a caller holding an
            // earlier result sees it refilled. For example, with m_cmdName "*NODE", scanning
            // ["*NODE", "; note", "1, 0, 0", "*ELEMS"] turns reading on at the first line, skips
            // the comment, passes "1, 0, 0" on, and stops at "*ELEMS".
            Originals.Clear();
            bool flag = false;
            try
            {
                foreach (string strItem in strArr)
                {
                    // A later line that starts with the command name again only keeps reading
                    // switched on; it is not passed to the add method.
                    if (strItem.Trim().Length != 0 && strItem.Trim().StartsWith(this.m_cmdName)) { flag = true; }
                    else
                    {
                        if (flag && strItem.Trim().Length != 0 && !strItem.Trim().StartsWith(";"))
                        {
                            if (flag && strItem.Trim().StartsWith("*")) break;
                            if (flag) AddToOriginals(strItem, ref Originals);
                        }
                    }
                }
            }
            catch (Exception exp)  { exp.ToString(); Console.WriteLine(exp); }
            // An exception is only written to the console, and the rows gathered before it are
            // still returned.
            return Originals;
        }

        internal ArrayList Reviseds = new ArrayList();

        public ArrayList ReadMgtRevised(ref string[] strArr)
        {
            // Follows the same scan as ReadMgtOriginal, but hands each data line to AddToReviseds
            // together with an ArrayList instead of a Hashtable.
            Reviseds.Clear();
            bool flag = false;
            try
            {
                foreach (string strItem in strArr)
                {
                    if (strItem.Trim().Length != 0 && strItem.Trim().StartsWith(this.m_cmdName)) { flag = true; }
                    else
                    {
                        if (flag && strItem.Trim().Length != 0 && !strItem.Trim().StartsWith(";"))
                        {
                            if (flag && strItem.Trim().StartsWith("*"))  break;
                            if (flag)  AddToReviseds(strItem, ref Reviseds);
                        }
                    }
                }
            }
            catch (Exception exp)  { exp.ToString(); Console.WriteLine(exp); }
            return Reviseds;
        }

        /// <summary>
        /// The ref parameter receives the Originals or Reviseds field itself, so an override fills
        /// the collection that the reader returns.
        /// </summary>
        protected virtual bool AddToOriginals(string row,ref Hashtable origiHashtable) { return true; }

        protected virtual bool AddToReviseds(string row, ref ArrayList origiArraylist)   { return true; }

        #endregion

        #region 공통작업-자료 복사
        internal Hashtable OrgDeepCopy = new Hashtable();
        /// <summary>자료 Deep Copy함수.</summary>
        /// <returns></returns>
        protected virtual bool DeepCopy() { return true; }
        #endregion

        #region Common Variables
        /// <summary>명령어이름(문자열)</summary>
        protected string m_cmdName = "";
        #endregion


    }
}
