// Stand-in for the analysis program's native library: the section and material records it exchanges (GenValueDataPort).
namespace GenValueDataPort
{
    /// <summary>A section of the analysis program: shape code, DB code and section name.</summary>
    public class GenSection
    {
        public string shape = "";
        public string code = "";
        public string name = "";
    }

    /// <summary>A material of the analysis program: type (Steel, Concrete), standard, code and DB name.</summary>
    public class GenMaterial
    {
        public string type = "";
        public string standard = "";
        public string code = "";
        public string db = "";
    }
}
