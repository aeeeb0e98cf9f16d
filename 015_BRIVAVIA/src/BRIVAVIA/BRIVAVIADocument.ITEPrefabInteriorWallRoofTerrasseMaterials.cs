/*
 * Turns one solution's property values, each read by a fixed GUID key, into an ordered list of
 * BRIVAVIAMaterial layers for three kinds of build-up: prefab ITE walls without fire rating,
 * interior walls and flat roof terraces. Each method reads string properties through
 * BRIVAVIASolution and parses numbers with EBDouble.FromString. A present thickness that cannot be
 * parsed throws an EBException carrying the GUID and the raw value, while an empty value just
 * drops its layer. Layers are appended in the order the blocks run, so moving a block moves that
 * layer in the returned list. The two out counters tally only some cladding, void and insulation
 * layers; membranes and sheathing are never counted.
 */
using Autodesk.Revit.DB;
using RevitUtilities.Doc;
using System.Collections.Generic;
using TalneNo.Maths;
using static BRIVAVIA.BRIVAVIABackEndManager;
using TalneNo.Quality;
using TalneNo.Datas;

namespace BRIVAVIA
{
    public partial class BRIVAVIADocument : EBRevitDocument
    {
        #region Prefab

        /// <summary>
        /// Builds the prefab layers; the mounting mode read from the solution decides which
        /// optional layers appear and where the stability panel goes. The order produced is: a
        /// fixed insulation layer, then a stability panel for ITEP03 or a vapour barrier for any
        /// other mode, then the main insulation, a stability panel for ITEP01 and ITEP02, a second
        /// insulation for ITEP02, the anti-rain membrane and the external cladding. nbInter is
        /// never incremented here and stays zero, and nbExter ends at one only when the external
        /// cladding is added.
        /// </summary>
        private List<BRIVAVIAMaterial> GetITEPrefabNoFireSolutionMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Both counters are assigned before anything else so that they hold zero whatever path
            // the method then takes.
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();
            // The mounting mode is compared below to the exact strings ITEP01, ITEP02 and ITEP03.
            // A value that matches none of them gets the vapour barrier branch and no stability
            // panel.
            string sModeDeMontage = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1");
            string sConductiviteIsolation = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D");

            double value = 0;
            // The parse result is not checked, so a missing or unreadable conductivity does not
            // throw here. Whatever FromString leaves in value goes to the main insulation layer.
            EBDouble.FromString(sConductiviteIsolation, out value);

            // This first layer is added for every mode. It has no gabarit name, zero conductivity,
            // a hard-coded thickness of 20 and the Insulation function.
            BRIVAVIAMaterial pareVapeurMaterial = new BRIVAVIAMaterial();
            pareVapeurMaterial.ThermicConductivity = 0;
            pareVapeurMaterial.Thickness = 20;
            pareVapeurMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
            materials.Add(pareVapeurMaterial);

            // For ITEP03 the stability panel goes before the main insulation, whereas ITEP01 and
            // ITEP02 add it after the insulation further down. This branch therefore decides the
            // panel's position in the list.
            if (sModeDeMontage == "ITEP03")
            {
                string stabilityThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");

                // An empty stability thickness skips the panel without error. A non-empty one must
                // parse, or the method throws with the stability GUID and the raw text.
                if (sModeDeMontage != "Mur double ossature - voiles travaillants côté lame d'air" && !string.IsNullOrEmpty(stabilityThickness))
                {
                    double thickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(stabilityThickness, out thickness),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"),
                        new EBParameter("Value", stabilityThickness));

                    // A thickness that parses to zero also skips the panel. For example "0" adds
                    // nothing, while "12" adds a Structure layer 12 thick.
                    if (!EBDouble.IsZero(thickness))
                    {
                        BRIVAVIAMaterial voileDeStabiliteMaterial = new BRIVAVIAMaterial();
                        voileDeStabiliteMaterial.GabaritName = sGabaritVoileStabilite;
                        voileDeStabiliteMaterial.ThermicConductivity = 0;
                        voileDeStabiliteMaterial.Thickness = thickness;
                        voileDeStabiliteMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        materials.Add(voileDeStabiliteMaterial);
                    }
                }
            }
            else
            {
                // Every mode other than ITEP03, including ITEP01, ITEP02 and unrecognised values,
                // gets a vapour barrier membrane here. Its Thickness is never set in this method.
                BRIVAVIAMaterial pareVapeurGabaritMaterial = new BRIVAVIAMaterial();
                pareVapeurGabaritMaterial.GabaritName = sGabaritPareVapeurMaterialName;
                pareVapeurGabaritMaterial.ThermicConductivity = 0;
                pareVapeurGabaritMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                materials.Add(pareVapeurGabaritMaterial);
            }

            // The main insulation takes the conductivity parsed at the top. An empty thickness
            // skips it, but unlike the stability panel a thickness of zero still adds the layer.
            string sMaterialThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "14631FD0-0F15-42DD-86A3-8793C88B9827");
            if (!string.IsNullOrEmpty(sMaterialThickness))
            {
                double sampleThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sMaterialThickness, out sampleThickness),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "89E9C776-7DBB-4301-8566-FF75E0C61212"),
                    new EBParameter("Value", sMaterialThickness));

                BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                isolantMaterial.ThermicConductivity = value;
                isolantMaterial.Thickness = sampleThickness;
                isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                materials.Add(isolantMaterial);
            }

            // ITEP01 and ITEP02 place the stability panel after the main insulation. It follows
            // the same empty, parse and zero rules as the ITEP03 block above.
            if (sModeDeMontage == "ITEP01" || sModeDeMontage == "ITEP02")
            {
                string stabilityThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");

                if (sModeDeMontage != "Mur double ossature - voiles travaillants côté lame d'air" && !string.IsNullOrEmpty(stabilityThickness))
                {
                    double thickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(stabilityThickness, out thickness),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"),
                        new EBParameter("Value", stabilityThickness));

                    if (!EBDouble.IsZero(thickness))
                    {
                        BRIVAVIAMaterial voileDeStabiliteMaterial = new BRIVAVIAMaterial();
                        voileDeStabiliteMaterial.GabaritName = sGabaritVoileStabilite;
                        voileDeStabiliteMaterial.ThermicConductivity = 0;
                        voileDeStabiliteMaterial.Thickness = thickness;
                        voileDeStabiliteMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        materials.Add(voileDeStabiliteMaterial);
                    }
                }
            }

            if (sModeDeMontage == "ITEP02")
            {
                // The second insulation layer has its own thickness and conductivity properties.
                // value is reset and reparsed, so this layer does not reuse the first insulation's
                // conductivity, and this parse result is not checked either.
                sMaterialThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B");
                string thermalConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "611F3267-70EF-410B-8DCC-1E0877C9638B");
                value = 0;
                EBDouble.FromString(thermalConductivity, out value);
                if (!string.IsNullOrEmpty(sMaterialThickness))
                {
                    double sampleThickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sMaterialThickness, out sampleThickness),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B"),
                        new EBParameter("Value", sMaterialThickness));

                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    isolantMaterial.ThermicConductivity = value;
                    isolantMaterial.Thickness = sampleThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(isolantMaterial);
                }
            }

            // Antirain gabarit
            BRIVAVIAMaterial antirainMaterial = new BRIVAVIAMaterial();
            // The anti-rain membrane is added for every mode with zero thickness and zero
            // conductivity. Every list from this method therefore holds at least this layer and
            // the first fixed layer.
            antirainMaterial.GabaritName = sGabaritAntiRainMaterialName;
            antirainMaterial.ThermicConductivity = 0;
            antirainMaterial.Thickness = 0;
            antirainMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
            materials.Add(antirainMaterial);

            string sParamParementExterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string sParamEpaisseurParementExterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // External cladding needs both its type text and its thickness. A thickness that
            // cannot be parsed throws, even though the type is present, and a zero thickness drops
            // the layer.
            if (!string.IsNullOrEmpty(sParamParementExterieur) && !string.IsNullOrEmpty(sParamEpaisseurParementExterieur))
            {
                BRIVAVIAMaterial panneauMaterial = new BRIVAVIAMaterial();
                double value1 = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamEpaisseurParementExterieur, out value1), "Cannot get double value from string", new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"), new EBParameter("Value", sParamEpaisseurParementExterieur));
                if (!EBDouble.IsZero(value1))
                {
                    panneauMaterial.ThermicConductivity = 0;
                    panneauMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    panneauMaterial.Thickness = value1;
                    // The cladding's gabarit name is derived from the type text, not from a fixed
                    // field as for the other layers.
                    panneauMaterial.GabaritName = GetExternalParementGabaritMaterialName(sParamParementExterieur);
                    materials.Add(panneauMaterial);
                    // This is the only place in this method that changes a counter.
                    ++nbExter;
                }
            }

            return materials;
        }

        #endregion

        #region Mur

        /// <summary>
        /// Builds an interior wall build-up from the solution's name, which selects among
        /// simple-frame, double-frame and direct-mount variants, plus two family names. The list
        /// runs from cladding and void on one side, through membranes, sheathing and insulation, to
        /// void and cladding on the other side. Double-frame modes repeat the insulation, sheathing
        /// and vapour barrier once per frame. Cladding and void added at the start count in
        /// nbExter, those added at the end in nbInter, and the void between frames is not counted.
        /// </summary>
        private List<BRIVAVIAMaterial> GetInteriorWallSolutionMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();
            // The mode is the solution's Name, not a property. Every branch below compares it to
            // exact strings, so a name with different spelling or accents matches none of them and
            // gets only the unconditional blocks.
            string sMode = inSolution.Name;

            string sParamDef = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
            //Parement intérieur (Créer la solution - Réglementaire)
            string sParamParementInterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            //Épaisseur parement intérieur (Créer la solution - Réglementaire)
            string sParamEpaisseurParementInterieur = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // First-side interior cladding. Its thickness is the total for all panels, read as an
            // integer. TryParse leaves 0 on failure, so the > 0 check throws for empty,
            // non-integer or non-positive text; "25.5", for example, fails here.
            if (!string.IsNullOrEmpty(sParamParementInterieur))
            {
                string sThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
                int thickness = -1;
                int.TryParse(sThickness, out thickness);
                EBException.ThrowIfFalse(thickness > 0,
                    "Cannot get double value from internal parement name",
                    new EBParameter("Value", sParamEpaisseurParementInterieur));

                BRIVAVIAMaterial panneauMaterial = new BRIVAVIAMaterial();
                // The cladding text is expected to start with a panel count digit, then one
                // separator character, then the type, for example "2 BA13". The string must be at
                // least two characters long for Substring(2). A non-digit first character is read
                // as a count of one.
                string sNbPanneaux = sParamParementInterieur.Substring(0, 1);
                int nbPanneaux = ParseLeadingCount(sNbPanneaux);
                // Removing the spaces and lowercasing lets both "2 BA 13" and "2 ba13" become
                // "ba13".
                string sTypePanneaux = sParamParementInterieur.Substring(2).Replace(" ", "").ToLower();
                // The ba13 test stands apart from the chain that follows, but the tested values
                // exclude one another, so at most one name is set. ba13 and ba13f share the BA13
                // gabarit, and any other type leaves GabaritName unset.
                if (sTypePanneaux == "ba13") panneauMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                if (sTypePanneaux == "ba13f") panneauMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                else if (sTypePanneaux == "ba15f") panneauMaterial.GabaritName = sGabaritInternalParementBA15FMaterialName;
                else if (sTypePanneaux == "ba18") panneauMaterial.GabaritName = sGabaritInternalParementBA18MaterialName;
                panneauMaterial.ThermicConductivity = 0;
                // Both operands are int, so the per-panel thickness is truncated. A total of 26
                // over two panels gives 13 each, while 25 over two panels gives 12 each.
                panneauMaterial.Thickness = (thickness / nbPanneaux);
                panneauMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                materials.Add(panneauMaterial);
                // This first-side cladding is counted as exterior.
                ++nbExter;

                // An identical second layer is added only when the count is exactly two. A count
                // of three still yields a single layer, with the total divided by three.
                if (nbPanneaux == 2)
                {
                    BRIVAVIAMaterial panneauMaterial2 = new BRIVAVIAMaterial();
                    panneauMaterial2.GabaritName = panneauMaterial.GabaritName;
                    panneauMaterial2.Thickness = panneauMaterial.Thickness;
                    panneauMaterial2.ThermicConductivity = panneauMaterial.ThermicConductivity;
                    panneauMaterial2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    materials.Add(panneauMaterial2);
                    ++nbExter;
                }
            }

            // The first-side void is added for the four plain frame modes, or for the families Mur
            // 9 and Mur 10 whatever their name. Its thickness is read as a plain number, a zero
            // value still adds it, and it counts in nbExter.
            if (sMode == "Mur simple ossature" || sMode == "Mur simple ossature - voile travaillant sur 2 faces" ||
                sMode == "Mur double ossature" || sMode == "Mur double ossature - voiles travaillants côté lame d'air" ||
                inSolution.Famille == "Mur 9" || inSolution.Famille == "Mur 10")
            {
                string sParamParementExterieur /* Parement extérieur*/ = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "DE09E2D3-E24F-49BC-A07A-3D3343F7AA5F");
                if (!string.IsNullOrEmpty(sParamParementExterieur))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamParementExterieur, out thick),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "DE09E2D3-E24F-49BC-A07A-3D3343F7AA5F"),
                    new EBParameter("Value", sParamParementExterieur));

                    BRIVAVIAMaterial videMaterial = new BRIVAVIAMaterial();
                    videMaterial.GabaritName = sGabaritVideMaterialName;
                    videMaterial.ThermicConductivity = 0;
                    videMaterial.Thickness = thick;
                    videMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    materials.Add(videMaterial);
                    ++nbExter;
                }
            }

            // These hold property values that later blocks reuse. The sheathing thickness is
            // checked up to four times and the insulation thickness twice, once per frame, and the
            // void variable is overwritten with a different property near the end.
            string sParamIsolantThickness = string.Empty;
            string sParamThicknessVideExterieur = string.Empty;
            string sParamVoileExterieur = string.Empty;

            // Gabarit Pare-Vapeur
            if (sMode == "Mur double ossature" || sMode == "Mur double ossature - pose directe du parement sur le voile travaillant" || sMode == "Mur double ossature - voiles travaillants côté lame d'air" || sMode == "Mur double ossature et contre-ossature avec rails et montants métalliques")
            {
                // The four double-frame modes get a vapour barrier here and a second one near the
                // end, one per frame.
                BRIVAVIAMaterial pareVapeurMaterial = new BRIVAVIAMaterial();
                pareVapeurMaterial.GabaritName = sGabaritPareVapeurMaterialName;
                pareVapeurMaterial.ThermicConductivity = 0;
                pareVapeurMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                materials.Add(pareVapeurMaterial);
            }

            // Gabarit voile Travaillant extérieur
            sParamVoileExterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
            // The sheathing goes before the insulation in every mode except the air-gap mode,
            // which places it after the insulation instead. An empty or zero thickness skips it.
            if (sMode != "Mur double ossature - voiles travaillants côté lame d'air" && !string.IsNullOrEmpty(sParamVoileExterieur))
            {
                double thick = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamVoileExterieur, out thick),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                    new EBParameter("Value", sParamVoileExterieur));

                if (!EBDouble.IsZero(thick))
                {
                    BRIVAVIAMaterial voileMaterial = new BRIVAVIAMaterial();
                    voileMaterial.GabaritName = sGabaritVoileIsolantMaterialName;
                    voileMaterial.ThermicConductivity = 0;
                    voileMaterial.Thickness = thick;
                    voileMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(voileMaterial);
                }
            }

            // The insulation conductivity is left at zero, unlike in the prefab and roof layers.
            // An empty thickness skips the layer, but a zero thickness still adds it.
            sParamIsolantThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
            if (!string.IsNullOrEmpty(sParamIsolantThickness))
            {
                double thick = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamIsolantThickness, out thick),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"),
                    new EBParameter("Value", sParamIsolantThickness));
                BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                isolantMaterial.ThermicConductivity = 0;
                isolantMaterial.Thickness = thick;
                isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                materials.Add(isolantMaterial);
            }

            // In the air-gap mode the sheathing follows the first insulation. Together with the
            // sheathing added after the inner void, the list reads insulation, sheathing, void,
            // sheathing, insulation.
            if (sMode == "Mur double ossature - voiles travaillants côté lame d'air" && !string.IsNullOrEmpty(sParamVoileExterieur))
            {
                double thick = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamVoileExterieur, out thick),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                    new EBParameter("Value", sParamVoileExterieur));

                if (!EBDouble.IsZero(thick))
                {
                    BRIVAVIAMaterial voileMaterial = new BRIVAVIAMaterial();
                    voileMaterial.GabaritName = sGabaritVoileIsolantMaterialName;
                    voileMaterial.ThermicConductivity = 0;
                    voileMaterial.Thickness = thick;
                    voileMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(voileMaterial);
                }
            }
            // Second frame for the double-frame modes: the void between the frames, the second
            // air-gap sheathing, and then a second insulation layer with the same thickness as the
            // first.
            if (sMode == "Mur double ossature" || sMode == "Mur double ossature - pose directe du parement sur le voile travaillant" || sMode == "Mur double ossature - voiles travaillants côté lame d'air" || sMode == "Mur double ossature et contre-ossature avec rails et montants métalliques")
            {
                // The void between frames uses its own property. An empty value skips it, and it
                // is not counted in either counter.
                sParamThicknessVideExterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "50177B96-2D07-4E62-9FB5-3268EA1FBDA5");
                if (!string.IsNullOrEmpty(sParamThicknessVideExterieur))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamThicknessVideExterieur, out thick),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "50177B96-2D07-4E62-9FB5-3268EA1FBDA5"),
                        new EBParameter("Value", sParamThicknessVideExterieur));

                    BRIVAVIAMaterial videMaterial = new BRIVAVIAMaterial();
                    videMaterial.GabaritName = sGabaritVideMaterialName;
                    videMaterial.ThermicConductivity = 0;
                    videMaterial.Thickness = thick;
                    videMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    materials.Add(videMaterial);
                }
                // The second air-gap sheathing, on the far side of the void, is built from the
                // same thickness as the first.
                if (sMode == "Mur double ossature - voiles travaillants côté lame d'air" && !string.IsNullOrEmpty(sParamVoileExterieur))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamVoileExterieur, out thick),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                        new EBParameter("Value", sParamVoileExterieur));

                    if (!EBDouble.IsZero(thick))
                    {
                        BRIVAVIAMaterial voileMaterial = new BRIVAVIAMaterial();
                        voileMaterial.GabaritName = sGabaritVoileIsolantMaterialName;
                        voileMaterial.ThermicConductivity = 0;
                        voileMaterial.Thickness = thick;
                        voileMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        materials.Add(voileMaterial);
                    }
                }

                // Second-frame insulation, reusing the thickness string read once above, so both
                // frames always get equal insulation.
                if (!string.IsNullOrEmpty(sParamIsolantThickness))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamIsolantThickness, out thick),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"),
                        new EBParameter("Value", sParamIsolantThickness));

                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    isolantMaterial.ThermicConductivity = 0;
                    isolantMaterial.Thickness = thick;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(isolantMaterial);
                }
            }

            // Closing sheathing after the last insulation. For "Mur simple ossature - voile
            // travaillant sur 2 faces" this gives sheathing, insulation, sheathing. For "Mur
            // double ossature" it puts sheathing on both outer faces of the two frames.
            if (sMode == "Mur simple ossature - voile travaillant sur 2 faces" || sMode == "Mur simple ossature - voile travaillant sur 2 faces et pose directe du parement"
                || sMode == "Mur double ossature" || sMode == "Mur double ossature - pose directe du parement sur le voile travaillant" || sMode == "Mur double ossature et contre-ossature avec rails et montants métalliques")
            {
                if (!string.IsNullOrEmpty(sParamVoileExterieur))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamVoileExterieur, out thick),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                        new EBParameter("Value", sParamVoileExterieur));

                    if (!EBDouble.IsZero(thick))
                    {
                        BRIVAVIAMaterial voileMaterial = new BRIVAVIAMaterial();
                        voileMaterial.GabaritName = sGabaritVoileIsolantMaterialName;
                        voileMaterial.ThermicConductivity = 0;
                        voileMaterial.Thickness = thick;
                        voileMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        materials.Add(voileMaterial);
                    }
                }
            }
            // Second vapour barrier, mirroring the one added before the first sheathing.
            if (sMode == "Mur double ossature" || sMode == "Mur double ossature - pose directe du parement sur le voile travaillant" || sMode == "Mur double ossature - voiles travaillants côté lame d'air" || sMode == "Mur double ossature et contre-ossature avec rails et montants métalliques")
            {
                BRIVAVIAMaterial pareVapeurMaterial = new BRIVAVIAMaterial();
                pareVapeurMaterial.GabaritName = sGabaritPareVapeurMaterialName;
                pareVapeurMaterial.ThermicConductivity = 0;
                pareVapeurMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                materials.Add(pareVapeurMaterial);
            }

            // The second-side void is skipped only for the two direct-mount modes. It reads the
            // same property as the first-side void, so both voids get equal thickness, and this
            // one counts in nbInter.
            if (sMode != "Mur simple ossature - voile travaillant sur 2 faces et pose directe du parement"
                && sMode != "Mur double ossature - pose directe du parement sur le voile travaillant")
            {
                sParamThicknessVideExterieur = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "DE09E2D3-E24F-49BC-A07A-3D3343F7AA5F");
                if (!string.IsNullOrEmpty(sParamThicknessVideExterieur))
                {
                    double thick = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(sParamThicknessVideExterieur, out thick),
                        "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "50177B96-2D07-4E62-9FB5-3268EA1FBDA5"),
                        new EBParameter("Value", sParamThicknessVideExterieur));

                    BRIVAVIAMaterial videMaterial = new BRIVAVIAMaterial();
                    videMaterial.GabaritName = sGabaritVideMaterialName;
                    videMaterial.ThermicConductivity = 0;
                    videMaterial.Thickness = thick;
                    videMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    materials.Add(videMaterial);
                    ++nbInter;
                }
            }
            // Second-side cladding, with the same count parsing, type mapping and truncated
            // division as the first-side block. These layers are counted in nbInter instead of
            // nbExter.
            if (!string.IsNullOrEmpty(sParamParementInterieur) && !string.IsNullOrEmpty(sParamEpaisseurParementInterieur))
            {
                string sThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
                int thickness = -1;
                int.TryParse(sThickness, out thickness);
                EBException.ThrowIfFalse(thickness > 0,
                    "Cannot get double value from internal parement name",
                    new EBParameter("Value", sParamEpaisseurParementInterieur));

                BRIVAVIAMaterial panneauMaterial = new BRIVAVIAMaterial();

                //Panneau intérieur = "PLACO  13 hydrofuge/hydrofuge " ou "PLACO 18 hydrofuge/hydrofuge"
                string sNbPanneaux = sParamParementInterieur.Substring(0, 1);
                int nbPanneaux = ParseLeadingCount(sNbPanneaux);
                string sTypePanneaux = sParamParementInterieur.Substring(2).Replace(" ", "").ToLower();
                if (sTypePanneaux == "ba13") panneauMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                if (sTypePanneaux == "ba13f") panneauMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                else if (sTypePanneaux == "ba15f") panneauMaterial.GabaritName = sGabaritInternalParementBA15FMaterialName;
                else if (sTypePanneaux == "ba18") panneauMaterial.GabaritName = sGabaritInternalParementBA18MaterialName;
                panneauMaterial.ThermicConductivity = 0;
                panneauMaterial.Thickness = (thickness / nbPanneaux);
                panneauMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                materials.Add(panneauMaterial);
                ++nbInter;

                if (nbPanneaux == 2)
                {
                    BRIVAVIAMaterial panneauMaterial2 = new BRIVAVIAMaterial();
                    panneauMaterial2.GabaritName = panneauMaterial.GabaritName;
                    panneauMaterial2.Thickness = panneauMaterial.Thickness;
                    panneauMaterial2.ThermicConductivity = panneauMaterial.ThermicConductivity;
                    // Both wall cladding panels are tagged Finish1, whereas the roof method tags
                    // its second panel Finish2.
                    panneauMaterial2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    materials.Add(panneauMaterial2);
                    ++nbInter;
                }
            }

            return materials;
        }

        #endregion

        #region Diaphragm

        #region Dalle

        /// <summary>
        /// Builds a flat roof terrace build-up from optional layers: insulation on the support, a
        /// panel, the load-bearing structure, interior insulation and interior cladding, in that
        /// order. The conductivity computed once goes to both the support insulation and the
        /// structure layer, while the interior insulation takes its own lambda. nbExter counts only
        /// the support insulation; nbInter counts the interior insulation and each cladding panel.
        /// </summary>
        private List<BRIVAVIAMaterial> GetRoofTerrasseMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;

            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();

            // The conductivity is computed before any layer is built, even when no layer ends up
            // using it.
            double typicalThermicConductivity = ComputeRoofTerrasseThermicConductivity(inSolution);

            //Epaisseur isolant sur support (Créer la solution - Réglementaire)
            string sParamIsolThickness00 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "066AAEB4-9CA8-4DFE-A8E7-AE0CB5E825CA");
            // Insulation on the support. An empty or zero thickness skips it, an unreadable one
            // throws, and an added layer counts in nbExter.
            if (!string.IsNullOrEmpty(sParamIsolThickness00))
            {
                double sampleThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamIsolThickness00, out sampleThickness),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "066AAEB4-9CA8-4DFE-A8E7-AE0CB5E825CA"),
                    new EBParameter("Value", sParamIsolThickness00));

                if (!EBDouble.IsZero(sampleThickness))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    isolantMaterial.Thickness = sampleThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    isolantMaterial.ThermicConductivity = typicalThermicConductivity;
                    materials.Add(isolantMaterial);
                    ++nbExter;
                }
            }

            string sParampanneauxRefend_exte = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "84B4BC5F-88D2-40D4-A5BC-4621E0B5D38E");
            // Panel layer. ThermicConductivity is not assigned, and the layer is not counted. A
            // zero thickness skips it.
            if (!string.IsNullOrEmpty(sParampanneauxRefend_exte))
            {
                double panneauxRefendthick = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParampanneauxRefend_exte, out panneauxRefendthick),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "84B4BC5F-88D2-40D4-A5BC-4621E0B5D38E"),
                    new EBParameter("Value", sParampanneauxRefend_exte));

                if (!EBDouble.IsZero(panneauxRefendthick))
                {
                    BRIVAVIAMaterial panneauMaterial = new BRIVAVIAMaterial();
                    panneauMaterial.GabaritName = sGabaritPanneauMaterialName;
                    panneauMaterial.Thickness = panneauxRefendthick;
                    panneauMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(panneauMaterial);
                }
            }

            //Epaisseur structure porteuse (Créer la solution - Réglementaire)
            string sParamStructureThickness01 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D05EF7BE-37D3-46ED-8548-E311A471E93B");
            // The structure layer shares the computed conductivity with the support insulation. It
            // is skipped on empty or zero thickness and is not counted.
            if (!string.IsNullOrEmpty(sParamStructureThickness01))
            {
                double sampleThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamStructureThickness01, out sampleThickness),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "D05EF7BE-37D3-46ED-8548-E311A471E93B"),
                    new EBParameter("Value", sParamStructureThickness01));

                if (!EBDouble.IsZero(sampleThickness))
                {
                    BRIVAVIAMaterial structureMaterial = new BRIVAVIAMaterial();
                    structureMaterial.GabaritName = sGabaritStructurePorteuseMaterialName;
                    structureMaterial.Thickness = sampleThickness;
                    structureMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    structureMaterial.ThermicConductivity = typicalThermicConductivity;
                    materials.Add(structureMaterial);
                }
            }

            //Epaisseur isolant intérieur (Créer la solution - Réglementaire)
            string sParamSecondLayerThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "5234F91D-B518-41A6-9A78-A6A8ED5F3A35");
            string sParamSecondLayer = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "823D2900-159C-4735-B77E-63BE782EE175");
            // Interior insulation needs both the thickness and the lambda. Each must parse or the
            // method throws, even when the thickness then turns out to be zero and the layer is
            // skipped.
            if (!string.IsNullOrEmpty(sParamSecondLayerThickness) && !string.IsNullOrEmpty(sParamSecondLayer))
            {
                double sampleThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamSecondLayerThickness, out sampleThickness),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "5234F91D-B518-41A6-9A78-A6A8ED5F3A35"),
                    new EBParameter("Value", sParamSecondLayerThickness));
                double lambda = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(sParamSecondLayer, out lambda),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "823D2900-159C-4735-B77E-63BE782EE175"),
                    new EBParameter("Value", sParamSecondLayer));

                if (!EBDouble.IsZero(sampleThickness))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    isolantMaterial.Thickness = sampleThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    isolantMaterial.ThermicConductivity = lambda;
                    materials.Add(isolantMaterial);
                    ++nbInter;
                }
            }

            //Gabarit du parement intérieur
            //Epaisseur parement intérieur (Créer la solution - Réglementaire)
            string sParamParementThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6FB972B5-DC5E-4156-94E3-221B8BD3639F");
            // Despite its name, sParamParementThickness holds the cladding text that is parsed
            // below for the panel count and type. The numeric total thickness comes from
            // GetInternalParementThickness.
            string sParamInternalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            if (!string.IsNullOrEmpty(sParamParementThickness) && !string.IsNullOrEmpty(sParamInternalParementThickness))
            {
                BRIVAVIAMaterial panneauMaterial = new BRIVAVIAMaterial();
                double value1 = 0;
                // The total thickness is parsed as a double here, not as an int as in the wall
                // method, so the division below keeps fractions.
                EBException.ThrowIfFalse(EBDouble.FromString(sParamInternalParementThickness, out value1), "Cannot get double value from string", new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", sParamInternalParementThickness));

                //Panneau intérieur = "PLACO  13 hydrofuge/hydrofuge " ou "PLACO 18 hydrofuge/hydrofuge"
                string sNbPanneaux = sParamParementThickness.Substring(0, 1);
                int nbPanneaux = ParseLeadingCount(sNbPanneaux);
                string sTypePanneaux = sParamParementThickness.Substring(2);
                sTypePanneaux = sTypePanneaux.Replace(" ", "");
                sTypePanneaux = sTypePanneaux.ToLower();
                // Only ba13, ba15f and ba18 are mapped here. ba13f, which the wall method accepts,
                // leaves GabaritName unset.
                if (sTypePanneaux == "ba13") panneauMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                else if (sTypePanneaux == "ba15f") panneauMaterial.GabaritName = sGabaritInternalParementBA15FMaterialName;
                else if (sTypePanneaux == "ba18") panneauMaterial.GabaritName = sGabaritInternalParementBA18MaterialName;
                panneauMaterial.ThermicConductivity = 0;
                // This is double division, so 25 over two panels gives 12.5 each, whereas the wall
                // method would truncate to 12.
                panneauMaterial.Thickness = (value1 / nbPanneaux);
                panneauMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                materials.Add(panneauMaterial);
                ++nbInter;

                if (nbPanneaux == 2)
                {
                    BRIVAVIAMaterial panneauMaterial2 = new BRIVAVIAMaterial();
                    panneauMaterial2.GabaritName = panneauMaterial.GabaritName;
                    panneauMaterial2.Thickness = panneauMaterial.Thickness;
                    panneauMaterial2.ThermicConductivity = panneauMaterial.ThermicConductivity;
                    // The second panel is tagged Finish2 here, while the wall method tags both
                    // panels Finish1.
                    panneauMaterial2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish2;
                    materials.Add(panneauMaterial2);
                    ++nbInter;
                }
            }

            return materials;
        }

        #endregion

        #endregion
    }
}
