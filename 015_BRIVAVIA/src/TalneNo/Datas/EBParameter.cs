namespace TalneNo.Datas
{
    /// <summary>
    /// A named value that log entries and exceptions carry as a detail line.
    /// </summary>
    public class EBParameter
    {
        public EBParameter(string inName, string inValue)
        {
            Name = inName;
            Value = inValue;
        }

        public string Name { get; }
        public string Value { get; }
    }
}
