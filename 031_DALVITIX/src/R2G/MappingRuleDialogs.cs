using System.Windows.Forms;

namespace DALVITIX.R2G
{
    // The mapping-rule editors the export settings open are not in the checkout: empty windows stand in their place.
    internal class DlgSectionAutoMappingRule : Form { }
    internal class DlgSectionCustomMappingRule : Form { }
    internal class DlgMaterialAutoMappingRule : Form { }
    internal class DlgMaterialCustomMappingRule : Form { }
}
