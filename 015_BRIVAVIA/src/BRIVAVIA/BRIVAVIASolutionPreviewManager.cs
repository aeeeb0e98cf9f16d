/*
 * Builds the cross-section preview image and the hover tooltip for a BRIVAVIAServerSolution. For
 * many parois ids GeneratePreview loads a ready-made PNG from the application resources, picked by
 * family, name or solution code, and falls back to drawing when no file matches. The drawn path
 * asks GetParoisLayers for an ordered list of BRIVAVIAParoisLayer records from one of the
 * per-category builders, scales their millimetre thicknesses to fill sSolutionHeight, and paints
 * them top to bottom with DrawOneLayer and DrawOssature. GetTooltip rebuilds the same list and
 * applies the same scaling to map a vertical mouse fraction back to a label, so changing a
 * builder's order or thicknesses moves both the drawing and the tooltip. Wood siding is drawn from
 * a separate canvas list built by GetSidingCanvas.
 */
using System;
using System.Drawing;
using System.IO;
using TalneNo;
using TalneNo.Datas;
using TalneNo.Maths;
using TalneNo.Quality;
using static BRIVAVIA.BRIVAVIABackEndManager;
using BRIVAVIA.Previews;

namespace BRIVAVIA
{
    /*
     * Cette classe permet de générer les images de preview en fonction des données présentes sur le back office
     */
    public class BRIVAVIASolutionPreviewManager
    {
        /// <summary>
        /// Plain data record for one horizontal band of the drawn cross-section; the builders fill
        /// its public fields and DrawOneLayer reads them. FillType picks the hatch, LayerType picks
        /// the tooltip text, and the two choices are independent, so two bands can share a
        /// LayerType yet be drawn differently. The ossature fields describe a pair of posts drawn
        /// over the band after its fill.
        /// </summary>
        public class BRIVAVIAParoisLayer
        {
            /// <summary>
            /// Fill type
            /// </summary>
            public enum FillType
            {
                /// <summary>
                /// Read only by DrawOneLayer to choose the pattern drawn over the solid brush; kNo
                /// is the only value with no pattern branch there, so such bands show just their
                /// fill colour.
                /// </summary>
                kNo,
                kIsolantType,
                kITEType,
                kAntiRainType,
                kPareVapeurType,
                kVoile,
                kPanneau,
                kInternalParement,
                kRigidAntiRainType,
                kFakeWallType,
                kThermicalScreen
            }

            /// <summary>
            /// Layer Type
            /// </summary>
            public enum LayerType
            {
                /// <summary>
                /// Read only by GetTooltip's switch to choose the label text; it has no effect on
                /// drawing, which follows FillType and the two ossature flags.
                /// </summary>
                kExternalParement,
                kBardages,
                kTasseaux,
                kSolives,
                kAntiRain,
                kRigidAntiRain,
                kEnduitSystem,
                kExternalIsolant,
                kITE,
                kVoile,
                kPanneau,
                kStructureISolant,
                kPareVapeur,
                kInternalIsolant,
                kInternalParement,
                kInternalOssature,
                kChappe,
                kTSI,
                kFakeWall,
                kThermicalScreen
            }

            // Data
            public LayerType mLayerType;
            /// <summary>
            /// Thickness in millimetres before scaling. GeneratePreview and GetTooltip both sum it
            /// over every layer and scale by sSolutionHeight divided by that sum, so each band's
            /// share of the image height equals its share of the total thickness.
            /// </summary>
            public double mThickness;
            /// <summary>
            /// Solid fill for the whole band. Builders give Brushes.Transparent to bands whose only
            /// visible content is their posts, so the white bitmap background shows between them.
            /// </summary>
            public Brush mBrush;
            public FillType mFillType;
            /// <summary>
            /// When true and mHasMetallicOssature is false, DrawOssature fills two mOssatureBrush
            /// rectangles and crosses each with two thin diagonals.
            /// </summary>
            public bool mHasOssature = false;
            /// <summary>
            /// When true and mHasOssature is false, DrawOssature draws each post as a three-sided 3
            /// px black outline, shifted right by sDeltaMettalicOssatures pixels.
            /// </summary>
            public bool mHasMetallicOssature = false;
            /// <summary>
            /// Width of each post in millimetres; DrawOssature converts it to pixels with
            /// sSolutionWidth / sPreviewLenght, not with the vertical thickness ratio.
            /// </summary>
            public double mOssatureThickness;
            /// <summary>
            /// Clear gap in millimetres between the two posts: DrawOssature reaches the second post
            /// by stepping from the first post's left edge by mOssatureThickness plus this value.
            /// </summary>
            public double mOssatureAntrax;
            public Brush mOssatureBrush;
        }

        /// <summary>
        /// Get the floor layers
        /// </summary>
        /// <param name="inSolution">The solution to use</param>
        /// <returns>The list of the layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetFloorsParoisLayers(BRIVAVIAServerSolution inSolution)
        {
            // Floor layers are drawn in the order they are added and, unlike the wall builders,
            // this list is never reversed, so the first band added sits at sStartY at the top of
            // the image.
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();
            // Finition intérieure

            BRIVAVIAParoisLayer finpretercoucheLayer = new BRIVAVIAParoisLayer();
            // Fixed 30 mm band with no pattern, always first; GetTooltip labels its LayerType as
            // the screed.
            finpretercoucheLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(216, 231, 226));
            finpretercoucheLayer.mThickness = 30;
            finpretercoucheLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kChappe;
            finpretercoucheLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            paroislayers.Add(finpretercoucheLayer);

            BRIVAVIAParoisLayer finpanneaulayer = new BRIVAVIAParoisLayer();
            // Fixed 20 mm band; FillType.kPanneau makes DrawOneLayer add a row of small X crosses.
            finpanneaulayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(233, 176, 65));
            finpanneaulayer.mThickness = 20;
            finpanneaulayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kPanneau;
            finpanneaulayer.mFillType = BRIVAVIAParoisLayer.FillType.kPanneau;
            paroislayers.Add(finpanneaulayer);

            // prendre la taille des solives
            string poidsSolivesStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "77B14F13-28AF-4BF2-B262-174DC0887BD0");
            double solivesHeight = 220;
            if (!string.IsNullOrEmpty(poidsSolivesStr))
            {
                // Parsed with EBDouble like the other thickness properties. An empty value keeps
                // 220 mm.
                EBException.ThrowIfFalse(EBDouble.FromString(poidsSolivesStr, out solivesHeight), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "77B14F13-28AF-4BF2-B262-174DC0887BD0"), new EBParameter("Value", poidsSolivesStr));
            }

            // Joist band: transparent fill so only the two posts show, 50 mm wide and 360 mm apart
            // on the horizontal scale, whatever height was parsed above.
            BRIVAVIAParoisLayer olayer = new BRIVAVIAParoisLayer();
            olayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            olayer.mHasOssature = true;
            olayer.mThickness = solivesHeight;
            olayer.mOssatureThickness = 50;
            olayer.mOssatureAntrax = 360;
            olayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kSolives;
            olayer.mBrush = Brushes.Transparent;
            olayer.mOssatureBrush = new SolidBrush(System.Drawing.Color.FromArgb(182, 157, 125));
            paroislayers.Add(olayer);

            // ISOLANT ////////////
            string ISOLANTStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "179B80D3-19B7-40A9-BC40-0AC558844348");
            // An empty value omits the band; a non-numeric value fails through
            // EBException.ThrowIfFalse with the property key and raw text attached; a value that
            // parses to zero also adds nothing. The same three-way rule is repeated for most
            // optional bands in this class.
            if (!string.IsNullOrEmpty(ISOLANTStr))
            {
                double ISOLANT = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(ISOLANTStr, out ISOLANT), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "179B80D3-19B7-40A9-BC40-0AC558844348"), new EBParameter("Value", ISOLANTStr));
                if (!EBDouble.IsZero(ISOLANT))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(251, 243, 195));
                    ISOLANTLayer.mThickness = ISOLANT;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalIsolant;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }

            // Cas plancher 2
            if (inSolution.Famille == "Plancher intermédiaire 2")
            {
                BRIVAVIAParoisLayer VOILElayer = new BRIVAVIAParoisLayer();
                VOILElayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(236, 229, 221));
                VOILElayer.mThickness = 70;
                VOILElayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kTSI;
                VOILElayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                paroislayers.Add(VOILElayer);
            }

            // Cas plancher bas nivo 2
            if (inSolution.Famille == "Plancher intermédiaire 2" || inSolution.Famille.Contains("Plancher bas"))
            {
                string ISOLANT3Str = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
                if (!string.IsNullOrEmpty(ISOLANT3Str))
                {
                    double ISOLANT3 = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(ISOLANT3Str, out ISOLANT3), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"), new EBParameter("Value", ISOLANT3Str));
                    if (!EBDouble.IsZero(ISOLANT3))
                    {
                        BRIVAVIAParoisLayer ISOLANT3Layer = new BRIVAVIAParoisLayer();
                        ISOLANT3Layer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(251, 243, 195));
                        ISOLANT3Layer.mThickness = ISOLANT3;
                        ISOLANT3Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kStructureISolant;
                        ISOLANT3Layer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                        ISOLANT3Layer.mHasOssature = false;
                        paroislayers.Add(ISOLANT3Layer);
                    }
                }
            }

            // COULISSE INTERIEURE
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // The thickness comes from GetInternalParementThickness rather than a direct property
            // lookup; the key in the error parameters is only reported when parsing fails. Added
            // last, this band is drawn at the bottom.
            if (!string.IsNullOrEmpty(internalParementThickness))
            {
                double internalParementThicknessDouble = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out internalParementThicknessDouble), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", internalParementThickness));
                if (!EBDouble.IsZero(internalParementThicknessDouble))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(218, 215, 215));
                    ISOLANTLayer.mThickness = internalParementThicknessDouble;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalParement;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kInternalParement;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }

            return paroislayers;
        }

        /// <summary>
        /// Get the roof layers
        /// </summary>
        /// <param name="inSolution">The solution to use</param>
        /// <returns>The list of the layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetRoofsParoisLayers(BRIVAVIAServerSolution inSolution)
        {
            // Every roof band is optional, so the list can come back empty; GeneratePreview then
            // returns only the red frame and GetTooltip returns an empty string.
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();

            // Isolant int 2
            string ISOLANT3Str = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
            // Added first and the list is not reversed, so this insulation band is drawn above the
            // second one.
            if (!string.IsNullOrEmpty(ISOLANT3Str))
            {
                double ISOLANT3 = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(ISOLANT3Str, out ISOLANT3), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"), new EBParameter("Value", ISOLANT3Str));
                if (!EBDouble.IsZero(ISOLANT3))
                {
                    BRIVAVIAParoisLayer ISOLANT3Layer = new BRIVAVIAParoisLayer();
                    ISOLANT3Layer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(251, 243, 195));
                    ISOLANT3Layer.mThickness = ISOLANT3;
                    // Both roof insulation bands use kInternalIsolant with the same brush and
                    // pattern, so in the image they differ only by height and GetTooltip gives
                    // them the same text.
                    ISOLANT3Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalIsolant;
                    ISOLANT3Layer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    ISOLANT3Layer.mHasOssature = false;
                    paroislayers.Add(ISOLANT3Layer);
                }
            }

            // Isolant int 1
            string ISOLANT1Str = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "179B80D3-19B7-40A9-BC40-0AC558844348");
            // Reads the same property key as the first insulation band of GetFloorsParoisLayers.
            if (!string.IsNullOrEmpty(ISOLANT1Str))
            {
                double ISOLANT1 = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(ISOLANT1Str, out ISOLANT1), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", ISOLANT1Str));
                if (!EBDouble.IsZero(ISOLANT1))
                {
                    BRIVAVIAParoisLayer ISOLANT1Layer = new BRIVAVIAParoisLayer();
                    ISOLANT1Layer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(251, 243, 195));
                    ISOLANT1Layer.mThickness = ISOLANT1;
                    ISOLANT1Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalIsolant;
                    ISOLANT1Layer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    ISOLANT1Layer.mHasOssature = false;
                    paroislayers.Add(ISOLANT1Layer);
                }
            }

            // COULISSE INTERIEURE
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // Lining band added last, so it is drawn at the bottom of the roof section.
            if (!string.IsNullOrEmpty(internalParementThickness))
            {
                double internalParementThicknessDouble = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out internalParementThicknessDouble), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", internalParementThickness));
                if (!EBDouble.IsZero(internalParementThicknessDouble))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(218, 215, 215));
                    ISOLANTLayer.mThickness = internalParementThicknessDouble;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalParement;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kInternalParement;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }
            return paroislayers;
        }

        /// <summary>
        /// Get the MOB wall layers
        /// </summary>
        /// <param name="inSolution">The solution to use</param>
        /// <returns>The list of the layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetMOBWallLayers(BRIVAVIAServerSolution inSolution)
        {
            // Bands are added in the order of the section comments below and the list is reversed
            // before returning, so the band added last is drawn at the top; a new band must be
            // inserted at its place in this sequence, not at the visual position.
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();
            // This text is compared with fixed names to switch colours and force the internal
            // band; == on a null string just yields false, so a missing value takes every default
            // branch.
            string solutionName = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A");

            //
            // Parement 0
            // 
            string paroisParement0Thickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // Here an unparsable value silently omits the band instead of throwing, unlike the
            // other optional properties in this method.
            if (!string.IsNullOrEmpty(paroisParement0Thickness))
            {
                double paroisParement0ThicknessDouble;
                if (EBDouble.FromString(paroisParement0Thickness, out paroisParement0ThicknessDouble))
                {
                    BRIVAVIAParoisLayer paroisParement0Layer = new BRIVAVIAParoisLayer();
                    paroisParement0Layer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                    paroisParement0Layer.mHasOssature = false;
                    paroisParement0Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalParement;
                    paroisParement0Layer.mThickness = paroisParement0ThicknessDouble;
                    paroisParement0Layer.mBrush = new SolidBrush(Color.FromArgb(150, 150, 150));

                    paroislayers.Add(paroisParement0Layer);
                }
            }

            //
            // Parement 1
            //
            BRIVAVIAParoisLayer paroisParement1Layer = new BRIVAVIAParoisLayer();
            // Always-present 20 mm grey band with no pattern, read by GetTooltip as kBardages.
            paroisParement1Layer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            paroisParement1Layer.mHasOssature = false;
            paroisParement1Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kBardages;
            paroisParement1Layer.mBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
            paroisParement1Layer.mThickness = 20;
            paroislayers.Add(paroisParement1Layer);

            //
            // avec ossature 20mm
            //
            BRIVAVIAParoisLayer tasseauxLayer = new BRIVAVIAParoisLayer();
            // Always-present 20 mm band with a transparent fill; what shows are its two grey 20 mm
            // posts 400 mm apart drawn by DrawOssature.
            tasseauxLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            tasseauxLayer.mHasOssature = true;
            tasseauxLayer.mThickness = 20;
            tasseauxLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kTasseaux;
            tasseauxLayer.mBrush = Brushes.Transparent;

            tasseauxLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
            tasseauxLayer.mOssatureThickness = 20;
            tasseauxLayer.mOssatureAntrax = 400;
            paroislayers.Add(tasseauxLayer);

            //
            // Pare pluie + vent
            //

            BRIVAVIAParoisLayer antiRainLayer = new BRIVAVIAParoisLayer();
            // Fixed 6 mm band; kAntiRainType makes DrawOneLayer draw white dashes along its middle
            // line.
            antiRainLayer.mBrush = new SolidBrush(Color.FromArgb(87, 166, 250));
            antiRainLayer.mThickness = 6;
            antiRainLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kAntiRain;
            antiRainLayer.mFillType = BRIVAVIAParoisLayer.FillType.kAntiRainType;
            antiRainLayer.mHasOssature = false;

            paroislayers.Add(antiRainLayer);

            //
            // Ecran thermique
            //
            string paroisEpaisseurEcranThermique = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
            // Optional band, added only for a non-empty, non-zero value; kThermicalScreen gives it
            // a few single slanted strokes.
            if (!string.IsNullOrEmpty(paroisEpaisseurEcranThermique))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurEcranThermique, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"), new EBParameter("Value", paroisEpaisseurEcranThermique));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer EcranThermiqueLayer = new BRIVAVIAParoisLayer();
                    EcranThermiqueLayer.mFillType = BRIVAVIAParoisLayer.FillType.kThermicalScreen;
                    EcranThermiqueLayer.mHasOssature = false;
                    EcranThermiqueLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kThermicalScreen;
                    EcranThermiqueLayer.mThickness = epaisseur;
                    EcranThermiqueLayer.mBrush = new SolidBrush(Color.FromArgb(226, 59, 27));

                    // Only the colour changes for this solution name; thickness and pattern stay
                    // as set above.
                    if (solutionName == "Mur - F3")
                    {
                        EcranThermiqueLayer.mBrush = new SolidBrush(Color.FromArgb(85, 164, 88));
                    }

                    paroislayers.Add(EcranThermiqueLayer);
                }
            }

            //
            // External insulant
            //
            string paroisEpaisseurIsolantEttemperature = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31");
            // Needs both a non-empty value and the exact name "Mur - F2"; for any other name the
            // property is ignored even when it holds a thickness.
            if (!string.IsNullOrEmpty(paroisEpaisseurIsolantEttemperature) && solutionName == "Mur - F2")
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantEttemperature, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", paroisEpaisseurIsolantEttemperature));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                    IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    IsolantLayer.mHasOssature = false;
                    IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalIsolant;
                    IsolantLayer.mThickness = epaisseur;
                    IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(205, 204, 55));

                    paroislayers.Add(IsolantLayer);
                }
            }

            //
            // Pare vent
            //

            string paroisEpaisseurVentStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
            // Optional band with kVoile fill, which DrawOneLayer draws as groups of three slanted
            // strokes.
            if (!string.IsNullOrEmpty(paroisEpaisseurVentStr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurVentStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"), new EBParameter("Value", paroisEpaisseurVentStr));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer ventLayer = new BRIVAVIAParoisLayer();
                    ventLayer.mFillType = BRIVAVIAParoisLayer.FillType.kVoile;
                    ventLayer.mHasOssature = false;
                    ventLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kVoile;
                    ventLayer.mThickness = epaisseur;
                    ventLayer.mBrush = new SolidBrush(Color.FromArgb(233, 176, 65));

                    paroislayers.Add(ventLayer);
                }
            }

            //
            // Structure + internal insulant
            //
            string paroisEpaisseurStructureIsolantStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
            // Insulation pattern plus two brown wood posts 20 mm wide and 400 mm apart drawn on
            // top; the posts are drawn after the pattern, so they cover it.
            if (!string.IsNullOrEmpty(paroisEpaisseurStructureIsolantStr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurStructureIsolantStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"), new EBParameter("Value", paroisEpaisseurStructureIsolantStr));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer SStructureLayer = new BRIVAVIAParoisLayer();
                    SStructureLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    SStructureLayer.mHasOssature = true;
                    SStructureLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kStructureISolant;
                    SStructureLayer.mThickness = epaisseur;
                    SStructureLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));
                    SStructureLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(182, 157, 125));
                    SStructureLayer.mOssatureThickness = 20;
                    SStructureLayer.mOssatureAntrax = 400;

                    paroislayers.Add(SStructureLayer);
                }
            }

            //
            // Pare vapeur
            //
            BRIVAVIAParoisLayer WapeurLayer = new BRIVAVIAParoisLayer();
            // Always-present 6 mm band; kPareVapeurType shares the dashed-middle-line branch with
            // the rain barrier but uses sNbrLinesPareVapeur for spacing.
            WapeurLayer.mBrush = new SolidBrush(Color.FromArgb(226, 59, 27));
            WapeurLayer.mThickness = 6;
            WapeurLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kPareVapeur;
            WapeurLayer.mFillType = BRIVAVIAParoisLayer.FillType.kPareVapeurType;
            WapeurLayer.mHasOssature = false;
            paroislayers.Add(WapeurLayer);

            //
            // Internal insulant
            //
            String paroisEpaisseurIsolantStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469");
            // For "Mur - F2" both the non-empty test and the non-zero test are bypassed, and the
            // override further down then fixes the band at 20 mm with a transparent fill, leaving
            // only the metal outlines; other names keep the usual non-empty and non-zero rule.
            if (!string.IsNullOrEmpty(paroisEpaisseurIsolantStr) || solutionName == "Mur - F2")
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", paroisEpaisseurIsolantStr));
                if (!EBDouble.IsZero(epaisseur) || solutionName == "Mur - F2")
                {
                    BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                    IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    IsolantLayer.mHasOssature = false;
                    // mHasOssature stays false while mHasMetallicOssature is true, which is the
                    // combination DrawOssature outlines as metal profiles instead of filled posts.
                    IsolantLayer.mHasMetallicOssature = true;
                    IsolantLayer.mOssatureThickness = 20;
                    IsolantLayer.mOssatureAntrax = 400;
                    IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalIsolant;
                    IsolantLayer.mThickness = epaisseur;
                    IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));

                    // Replaces the parsed thickness, pattern and fill set just above, so for this
                    // name the property value only has to parse.
                    if (solutionName == "Mur - F2")
                    {
                        IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                        IsolantLayer.mThickness = 20;
                        IsolantLayer.mBrush = Brushes.Transparent;
                    }


                    paroislayers.Add(IsolantLayer);
                }
            }

            //
            // Interior Paroi
            //
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // Lining band added last, which after the Reverse below puts it at the top of the
            // image.
            if (!string.IsNullOrEmpty(internalParementThickness))
            {
                double internalParementThicknessDouble = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out internalParementThicknessDouble), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", internalParementThickness));
                if (!EBDouble.IsZero(internalParementThicknessDouble))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(218, 215, 215));
                    ISOLANTLayer.mThickness = internalParementThicknessDouble;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalParement;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kInternalParement;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }

            // Reverses in place so the last-added band comes first. Example: added as external
            // cladding, boards, battens, rain barrier, …, vapour barrier, internal insulation,
            // lining; drawn from sStartY as lining, internal insulation, vapour barrier, …,
            // external cladding.
            paroislayers.Reverse();
            return paroislayers;
        }


        /// <summary>
        /// Get the FOB wall layers
        /// </summary>
        /// <param name="inSolution">The solution to use</param>
        /// <returns>The list of the layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetFOBWallLayers(BRIVAVIAServerSolution inSolution)
        {
            // Same outer-to-inner sequence and final Reverse as GetMOBWallLayers, but with other
            // property keys, the names "FOB - F2" and "FOB - F3", an air band in place of the wind
            // band, and a structure band without posts.
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();
            string solutionName = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A");

            //
            // Parement 0
            // 
            string paroisParement0Thickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // As in the MOB builder, an unparsable value here omits the band silently rather than
            // throwing.
            if (!string.IsNullOrEmpty(paroisParement0Thickness))
            {
                double paroisParement0ThicknessDouble;
                if (EBDouble.FromString(paroisParement0Thickness, out paroisParement0ThicknessDouble))
                {
                    BRIVAVIAParoisLayer paroisParement0Layer = new BRIVAVIAParoisLayer();
                    paroisParement0Layer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                    paroisParement0Layer.mHasOssature = false;
                    paroisParement0Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalParement;
                    paroisParement0Layer.mThickness = paroisParement0ThicknessDouble;
                    paroisParement0Layer.mBrush = new SolidBrush(Color.FromArgb(150, 150, 150));

                    paroislayers.Add(paroisParement0Layer);
                }
            }

            //
            // Parement 1
            //
            BRIVAVIAParoisLayer paroisParement1Layer = new BRIVAVIAParoisLayer();
            paroisParement1Layer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            paroisParement1Layer.mHasOssature = false;
            paroisParement1Layer.mLayerType = BRIVAVIAParoisLayer.LayerType.kBardages;
            paroisParement1Layer.mBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
            paroisParement1Layer.mThickness = 20;
            // Fixed 20 mm grey band, identical to the MOB one.
            paroislayers.Add(paroisParement1Layer);

            //
            // avec ossature 20mm
            //
            BRIVAVIAParoisLayer tasseauxLayer = new BRIVAVIAParoisLayer();
            tasseauxLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            tasseauxLayer.mHasOssature = true;
            tasseauxLayer.mThickness = 20;
            tasseauxLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kTasseaux;
            tasseauxLayer.mBrush = Brushes.Transparent;

            tasseauxLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
            tasseauxLayer.mOssatureThickness = 20;
            tasseauxLayer.mOssatureAntrax = 400;
            // Transparent 20 mm band showing only two 20 mm posts 400 mm apart.
            paroislayers.Add(tasseauxLayer);

            //
            // Pare pluie + vent
            //

            BRIVAVIAParoisLayer antiRainLayer = new BRIVAVIAParoisLayer();
            antiRainLayer.mBrush = new SolidBrush(Color.FromArgb(87, 166, 250));
            antiRainLayer.mThickness = 6;
            antiRainLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kAntiRain;
            antiRainLayer.mFillType = BRIVAVIAParoisLayer.FillType.kAntiRainType;
            antiRainLayer.mHasOssature = false;

            paroislayers.Add(antiRainLayer);

            //
            // Ecran thermique
            //
            string paroisEpaisseurEcranThermique = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
            // Optional band; unlike the MOB builder, no solution name changes its colour here.
            if (!string.IsNullOrEmpty(paroisEpaisseurEcranThermique))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurEcranThermique, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"), new EBParameter("Value", paroisEpaisseurEcranThermique));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer EcranThermiqueLayer = new BRIVAVIAParoisLayer();
                    EcranThermiqueLayer.mFillType = BRIVAVIAParoisLayer.FillType.kThermicalScreen;
                    EcranThermiqueLayer.mHasOssature = false;
                    EcranThermiqueLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kThermicalScreen;
                    EcranThermiqueLayer.mThickness = epaisseur;
                    EcranThermiqueLayer.mBrush = new SolidBrush(Color.FromArgb(226, 59, 27));

                    paroislayers.Add(EcranThermiqueLayer);
                }
            }

            //
            // External insulant
            //
            string paroisEpaisseurIsolantEttemperature = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B");
            // Read only when the name is exactly "FOB - F2"; any other name ignores the value.
            if (!string.IsNullOrEmpty(paroisEpaisseurIsolantEttemperature) && solutionName == "FOB - F2")
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantEttemperature, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", paroisEpaisseurIsolantEttemperature));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                    IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    IsolantLayer.mHasOssature = false;
                    IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalIsolant;
                    IsolantLayer.mThickness = epaisseur;
                    IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(205, 204, 55));

                    paroislayers.Add(IsolantLayer);
                }
            }


            //
            // Air
            //
            string paroisEpaisseurLameAirStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
            // Optional band drawn with the kVoile slanted-stroke pattern; its LayerType is also
            // kVoile, so GetTooltip shows the same text as for the wall's sheathing band.
            if (!string.IsNullOrEmpty(paroisEpaisseurLameAirStr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurLameAirStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"), new EBParameter("Value", paroisEpaisseurLameAirStr));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer airLayer = new BRIVAVIAParoisLayer();
                    airLayer.mFillType = BRIVAVIAParoisLayer.FillType.kVoile;
                    airLayer.mHasOssature = false;
                    airLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kVoile;
                    airLayer.mThickness = epaisseur;
                    airLayer.mBrush = new SolidBrush(Color.FromArgb(233, 176, 65));

                    // For this name only the brush changes to green; thickness and pattern are
                    // unchanged.
                    if (solutionName == "FOB - F3")
                    {
                        airLayer.mBrush = new SolidBrush(Color.FromArgb(85, 164, 88));
                    }
                    paroislayers.Add(airLayer);
                }
            }

            //
            // Structure + internal insulant
            //
            string paroisEpaisseurStructureIsolantStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "14631FD0-0F15-42DD-86A3-8793C88B9827");
            // Unlike the MOB structure band, mHasOssature is false here, so only the insulation
            // roll pattern is drawn.
            if (!string.IsNullOrEmpty(paroisEpaisseurStructureIsolantStr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurStructureIsolantStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", paroisEpaisseurStructureIsolantStr));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer SStructureLayer = new BRIVAVIAParoisLayer();
                    SStructureLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    SStructureLayer.mHasOssature = false;
                    SStructureLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kStructureISolant;
                    SStructureLayer.mThickness = epaisseur;
                    SStructureLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));

                    paroislayers.Add(SStructureLayer);
                }
            }

            //
            // Pare vapeur
            //
            BRIVAVIAParoisLayer WapeurLayer = new BRIVAVIAParoisLayer();
            WapeurLayer.mBrush = new SolidBrush(Color.FromArgb(226, 59, 27));
            WapeurLayer.mThickness = 6;
            WapeurLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kPareVapeur;
            WapeurLayer.mFillType = BRIVAVIAParoisLayer.FillType.kPareVapeurType;
            WapeurLayer.mHasOssature = false;
            paroislayers.Add(WapeurLayer);

            //
            // Internal insulant
            //
            String paroisEpaisseurIsolantStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F4357B5F-16E5-45E8-8074-A35CA8405D51");
            // For "FOB - F2" the band is always built and then forced to 20 mm, transparent and
            // kNo, leaving just the metal outlines, as in the MOB builder.
            if (!string.IsNullOrEmpty(paroisEpaisseurIsolantStr) || solutionName == "FOB - F2")
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantStr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", paroisEpaisseurIsolantStr));
                if (!EBDouble.IsZero(epaisseur) || solutionName == "FOB - F2")
                {
                    BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                    IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    IsolantLayer.mHasOssature = false;
                    IsolantLayer.mHasMetallicOssature = true;
                    IsolantLayer.mOssatureThickness = 20;
                    IsolantLayer.mOssatureAntrax = 400;
                    IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalIsolant;
                    IsolantLayer.mThickness = epaisseur;
                    IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));

                    if (solutionName == "FOB - F2")
                    {
                        IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                        IsolantLayer.mThickness = 20;
                        IsolantLayer.mBrush = Brushes.Transparent;
                    }


                    paroislayers.Add(IsolantLayer);
                }
            }

            //
            // Interior Paroi
            //
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // Lining band added last, so it is drawn first at the top after the Reverse.
            if (!string.IsNullOrEmpty(internalParementThickness))
            {
                double internalParementThicknessDouble = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out internalParementThicknessDouble), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", internalParementThickness));
                if (!EBDouble.IsZero(internalParementThicknessDouble))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(218, 215, 215));
                    ISOLANTLayer.mThickness = internalParementThicknessDouble;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalParement;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kInternalParement;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }

            // Reversed in place so the band added last is drawn first at sStartY.
            paroislayers.Reverse();
            return paroislayers;
        }
        /// <summary>
        /// Get the wall layers
        /// </summary>
        /// <param name="inSolution">The solution to use</param>
        /// <returns>The list of the layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetWallsParoisLayers(BRIVAVIAServerSolution inSolution)
        {
            // Generic wall builder in which the Famille string switches fixed bands on or off. The
            // two ossature properties read next may be parsed up to three times, for the battens,
            // the structure band and the "Mur 5" insulation, and each time they only replace the
            // field default of 0 when non-zero.
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();
            string poidsOssatureInterieure = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6658DB87-ED18-4F5D-85EA-C20B7B4CCB21");
            string anTraxenatureInterieure = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "A49950D5-3B18-4DA4-8EB2-E09C339908D3");

            // Every family except "Mur 7" gets cladding, 16 mm boards, 15 mm battens and a rain
            // barrier; "Mur 7" gets a 9 mm render band in their place, and its external insulation
            // below becomes an ITE band.
            if (inSolution.Famille != "Mur 7")
            {
                // Get exterior parement
                string parementExterieurString = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
                if (!string.IsNullOrEmpty(parementExterieurString))
                {
                    double parementExterieurDouble;
                    // An unparsable cladding value omits the band without throwing.
                    if (EBDouble.FromString(parementExterieurString, out parementExterieurDouble))
                    {
                        BRIVAVIAParoisLayer exteriorLayer = new BRIVAVIAParoisLayer();
                        exteriorLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                        exteriorLayer.mHasOssature = false;
                        exteriorLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalParement;
                        exteriorLayer.mThickness = parementExterieurDouble;
                        exteriorLayer.mBrush = new SolidBrush(Color.FromArgb(150, 150, 150));

                        paroislayers.Add(exteriorLayer);
                    }
                }


                // Bardages
                BRIVAVIAParoisLayer bardagesLayer = new BRIVAVIAParoisLayer();
                bardagesLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                bardagesLayer.mHasOssature = false;
                bardagesLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kBardages;
                bardagesLayer.mBrush = new SolidBrush(Color.FromArgb(182, 157, 125));
                // Fixed 16 mm brown band; no pattern, tooltip text from kBardages.
                bardagesLayer.mThickness = 16;
                paroislayers.Add(bardagesLayer);


                // avec ossature 15mm
                BRIVAVIAParoisLayer tasseauxLayer = new BRIVAVIAParoisLayer();
                tasseauxLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                tasseauxLayer.mHasOssature = true;
                // 15 mm transparent band whose two posts take width and gap from the two
                // properties; when a property is empty or zero the matching field keeps its
                // default of 0.
                tasseauxLayer.mThickness = 15;
                tasseauxLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kTasseaux;
                tasseauxLayer.mBrush = Brushes.Transparent;

                tasseauxLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(236, 229, 221));
                if (!string.IsNullOrEmpty(poidsOssatureInterieure))
                {
                    double poidsOssaturedouble = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(poidsOssatureInterieure, out poidsOssaturedouble), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "6658DB87-ED18-4F5D-85EA-C20B7B4CCB21"), new EBParameter("Value", poidsOssatureInterieure));
                    if (!EBDouble.IsZero(poidsOssaturedouble))
                    {
                        tasseauxLayer.mOssatureThickness = poidsOssaturedouble;
                    }
                }
                if (!string.IsNullOrEmpty(anTraxenatureInterieure))
                {
                    double anTraxenatureInterieuredouble = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(anTraxenatureInterieure, out anTraxenatureInterieuredouble), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "A49950D5-3B18-4DA4-8EB2-E09C339908D3"), new EBParameter("Value", anTraxenatureInterieure));
                    if (!EBDouble.IsZero(anTraxenatureInterieuredouble))
                    {
                        tasseauxLayer.mOssatureAntrax = anTraxenatureInterieuredouble;
                    }
                }

                paroislayers.Add(tasseauxLayer);

                // Anti-rain

                BRIVAVIAParoisLayer antiRainLayer = new BRIVAVIAParoisLayer();
                antiRainLayer.mBrush = new SolidBrush(Color.FromArgb(87, 166, 250));
                antiRainLayer.mThickness = 6;
                antiRainLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kAntiRain;
                antiRainLayer.mFillType = BRIVAVIAParoisLayer.FillType.kAntiRainType;
                antiRainLayer.mHasOssature = false;
                // "Mur 2" turns the 6 mm film into a 16 mm rigid band drawn with diagonal crosses
                // and an orange fill; every other family keeps the 6 mm dashed film.
                if (inSolution.Famille == "Mur 2")
                {
                    antiRainLayer.mThickness = 16;
                    antiRainLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kRigidAntiRain;
                    antiRainLayer.mFillType = BRIVAVIAParoisLayer.FillType.kRigidAntiRainType;
                    antiRainLayer.mBrush = new SolidBrush(Color.FromArgb(233, 176, 65));
                }

                paroislayers.Add(antiRainLayer);
            }
            else
            {
                // Add eneduit
                BRIVAVIAParoisLayer enduitLayer = new BRIVAVIAParoisLayer();
                // Fixed 9 mm render band used only by "Mur 7", with a plain fill and no pattern.
                enduitLayer.mBrush = new SolidBrush(Color.FromArgb(246, 229, 194));
                enduitLayer.mThickness = 9;
                enduitLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kEnduitSystem;
                enduitLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                paroislayers.Add(enduitLayer);
            }

            // Get external insulant
            string paroisEpaisseurIsolantEttemperature = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31");
            if (!string.IsNullOrEmpty(paroisEpaisseurIsolantEttemperature))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantEttemperature, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", paroisEpaisseurIsolantEttemperature));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                    IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    IsolantLayer.mHasOssature = false;
                    IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kExternalIsolant;
                    IsolantLayer.mThickness = epaisseur;
                    IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));
                    // For "Mur 7" the same thickness is kept but LayerType and FillType switch, so
                    // the band is drawn with the honeycomb pattern and its tooltip reads as ITE
                    // with the thickness.
                    if (inSolution.Famille == "Mur 7")
                    {
                        IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kITE;
                        IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kITEType;
                    }
                    paroislayers.Add(IsolantLayer);
                }
            }


            // Voile
            if (inSolution.Famille != "Mur 2")
            {
                BRIVAVIAParoisLayer voileLayer = new BRIVAVIAParoisLayer();
                voileLayer.mBrush = new SolidBrush(Color.FromArgb(233, 176, 65));
                voileLayer.mThickness = 12;
                voileLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kVoile;
                voileLayer.mFillType = BRIVAVIAParoisLayer.FillType.kVoile;
                paroislayers.Add(voileLayer);
            }

            // Structure + lameAir
            string structureIsolantAir = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
            // Structure band: insulation pattern with two brown posts whose width and gap come
            // from the same two properties as the battens, each applied only when non-zero.
            if (!string.IsNullOrEmpty(structureIsolantAir))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(structureIsolantAir, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"), new EBParameter("Value", structureIsolantAir));
                if (!EBDouble.IsZero(epaisseur))
                {
                    BRIVAVIAParoisLayer SStructureLayer = new BRIVAVIAParoisLayer();
                    SStructureLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                    SStructureLayer.mHasOssature = true;
                    SStructureLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kStructureISolant;
                    SStructureLayer.mThickness = epaisseur;
                    SStructureLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));

                    SStructureLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(182, 157, 125));
                    if (!string.IsNullOrEmpty(poidsOssatureInterieure))
                    {
                        double poidsOssaturedouble = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(poidsOssatureInterieure, out poidsOssaturedouble), "Cannot get double value from string",
                          new EBParameter("Parameter Guid", "6658DB87-ED18-4F5D-85EA-C20B7B4CCB21"), new EBParameter("Value", poidsOssatureInterieure));
                        if (!EBDouble.IsZero(poidsOssaturedouble))
                        {
                            SStructureLayer.mOssatureThickness = poidsOssaturedouble;
                        }
                    }
                    if (!string.IsNullOrEmpty(anTraxenatureInterieure))
                    {
                        double anTraxenatureInterieuredouble = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(anTraxenatureInterieure, out anTraxenatureInterieuredouble), "Cannot get double value from string",
                          new EBParameter("Parameter Guid", "A49950D5-3B18-4DA4-8EB2-E09C339908D3"), new EBParameter("Value", anTraxenatureInterieure));
                        if (!EBDouble.IsZero(anTraxenatureInterieuredouble))
                        {
                            SStructureLayer.mOssatureAntrax = anTraxenatureInterieuredouble;
                        }
                    }

                    paroislayers.Add(SStructureLayer);
                }
            }


            // Air
            if (inSolution.Famille == "Mur 3" || inSolution.Famille == "Mur 2")
            {
                BRIVAVIAParoisLayer airLayer = new BRIVAVIAParoisLayer();
                airLayer.mBrush = new SolidBrush(Color.FromArgb(233, 176, 65));
                airLayer.mThickness = 12;
                airLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kVoile;
                airLayer.mFillType = BRIVAVIAParoisLayer.FillType.kVoile;
                paroislayers.Add(airLayer);
            }

            // Wapeur
            if (inSolution.Famille != "Mur 10")
            {
                BRIVAVIAParoisLayer WapeurLayer = new BRIVAVIAParoisLayer();
                WapeurLayer.mBrush = new SolidBrush(Color.FromArgb(226, 59, 27));
                WapeurLayer.mThickness = 6;
                WapeurLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kPareVapeur;
                WapeurLayer.mFillType = BRIVAVIAParoisLayer.FillType.kPareVapeurType;
                WapeurLayer.mHasOssature = false;
                paroislayers.Add(WapeurLayer);
            }

            // Internal insulant
            if (inSolution.Famille != "Mur 11")
            {
                string paroisEpaisseurIsolantStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469");
                // The literal text "0" is caught here and sent to the else branch, but a value
                // such as "0.0" passes this test, parses to zero and adds nothing, without
                // reaching the else branch.
                if (!string.IsNullOrEmpty(paroisEpaisseurIsolantStr) && paroisEpaisseurIsolantStr != "0")
                {
                    double epaisseur = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurIsolantStr, out epaisseur), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", paroisEpaisseurIsolantStr));
                    if (!EBDouble.IsZero(epaisseur))
                    {
                        BRIVAVIAParoisLayer IsolantLayer = new BRIVAVIAParoisLayer();
                        IsolantLayer.mFillType = BRIVAVIAParoisLayer.FillType.kIsolantType;
                        IsolantLayer.mHasOssature = false;
                        IsolantLayer.mHasMetallicOssature = false;
                        IsolantLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalIsolant;
                        IsolantLayer.mThickness = epaisseur;
                        IsolantLayer.mBrush = new SolidBrush(Color.FromArgb(251, 243, 195));
                        // Only "Mur 5" adds metal outline posts to this band, sized by the two
                        // ossature properties when they are non-zero.
                        if (inSolution.Famille == "Mur 5")
                        {
                            IsolantLayer.mHasMetallicOssature = true;
                            IsolantLayer.mOssatureBrush = new SolidBrush(Color.FromArgb(182, 157, 125));
                            if (!string.IsNullOrEmpty(poidsOssatureInterieure))
                            {
                                double poidsOssaturedouble = 0;
                                EBException.ThrowIfFalse(EBDouble.FromString(poidsOssatureInterieure, out poidsOssaturedouble), "Cannot get double value from string",
                                  new EBParameter("Parameter Guid", "6658DB87-ED18-4F5D-85EA-C20B7B4CCB21"), new EBParameter("Value", poidsOssatureInterieure));
                                if (!EBDouble.IsZero(poidsOssaturedouble))
                                {
                                    IsolantLayer.mOssatureThickness = poidsOssaturedouble;
                                }
                            }
                            if (!string.IsNullOrEmpty(anTraxenatureInterieure))
                            {
                                double anTraxenatureInterieuredouble = 0;
                                EBException.ThrowIfFalse(EBDouble.FromString(anTraxenatureInterieure, out anTraxenatureInterieuredouble), "Cannot get double value from string",
                                  new EBParameter("Parameter Guid", "A49950D5-3B18-4DA4-8EB2-E09C339908D3"), new EBParameter("Value", anTraxenatureInterieure));
                                if (!EBDouble.IsZero(anTraxenatureInterieuredouble))
                                {
                                    IsolantLayer.mOssatureAntrax = anTraxenatureInterieuredouble;
                                }
                            }
                        }

                        paroislayers.Add(IsolantLayer);
                    }
                }
                else
                {
                    // When the insulation value is empty or exactly "0", a counter-frame band
                    // sized by GetInternalOssatureThickness takes its place, with a plain fill, no
                    // posts and a zero-thickness value again adding nothing.
                    string paroisEpaisseurOssatureStr = BRIVAVIASolution.GetInternalOssatureThickness(inSolution);

                    if (!string.IsNullOrEmpty(paroisEpaisseurOssatureStr))
                    {
                        double epaisseur = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(paroisEpaisseurOssatureStr, out epaisseur), "Cannot get double value from string",
                          new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", paroisEpaisseurIsolantStr));
                        if (!EBDouble.IsZero(epaisseur))
                        {
                            BRIVAVIAParoisLayer OssatureLayer = new BRIVAVIAParoisLayer();
                            OssatureLayer.mBrush = new SolidBrush(Color.FromArgb(236, 229, 231));
                            OssatureLayer.mThickness = epaisseur;
                            OssatureLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalOssature;
                            OssatureLayer.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                            OssatureLayer.mHasOssature = false;
                            OssatureLayer.mHasMetallicOssature = false;
                            paroislayers.Add(OssatureLayer);
                        }
                    }
                }
            }

            // Interior Paroi
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // Lining band added last, drawn at the top after the Reverse.
            if (!string.IsNullOrEmpty(internalParementThickness))
            {
                double internalParementThicknessDouble = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out internalParementThicknessDouble), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", internalParementThickness));
                if (!EBDouble.IsZero(internalParementThicknessDouble))
                {
                    BRIVAVIAParoisLayer ISOLANTLayer = new BRIVAVIAParoisLayer();
                    ISOLANTLayer.mBrush = new SolidBrush(System.Drawing.Color.FromArgb(218, 215, 215));
                    ISOLANTLayer.mThickness = internalParementThicknessDouble;
                    ISOLANTLayer.mLayerType = BRIVAVIAParoisLayer.LayerType.kInternalParement;
                    ISOLANTLayer.mFillType = BRIVAVIAParoisLayer.FillType.kInternalParement;
                    ISOLANTLayer.mHasOssature = false;
                    paroislayers.Add(ISOLANTLayer);
                }
            }

            // Reversed in place, so for a typical family the lining is drawn first and the
            // cladding or render last.
            paroislayers.Reverse();
            return paroislayers;
        }

        /// <summary>
        /// Builds the canvas list drawn by GeneratePreview's sWoodSidingID branch, where each item
        /// draws itself and returns the next Y. Only the seven names listed below get more than the
        /// base layer; any other name yields a one-item list.
        /// </summary>
        private static System.Collections.Generic.List<BRIVAVIA.Previews.BRIVAVIACanvasBase> GetSidingCanvas(BRIVAVIAServerSolution inSolution)
        {
            System.Collections.Generic.List<BRIVAVIA.Previews.BRIVAVIACanvasBase> ol = new System.Collections.Generic.List<BRIVAVIA.Previews.BRIVAVIACanvasBase>();
            // Base layer, always present and added first, so it is drawn first from the fixed
            // start Y of 30.
            ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(45, Color.FromArgb(230, 222, 245)));

            if (inSolution.Name == "Bardage en bardeaux" || inSolution.Name == "Panneaux contreplaqués" ||
                inSolution.Name == "Lame à emboitement" || inSolution.Name == "Lames assemblées à mi-bois" ||
                inSolution.Name == "Lames à simple recouvrement" || inSolution.Name == "Lame à double recouvrement" ||
                inSolution.Name == "Lames posées à claire-voie")
            {
                string tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "205092A3-1024-472B-97DE-59CD63ADA3A4");
                // A non-empty value must parse or ThrowIfFalse fails; unlike the wall builders a
                // zero value is still added. The constructor arguments after the parsed thickness
                // are fixed for every name.
                if (!string.IsNullOrEmpty(tasseauxthicknessstr))
                {
                    double epaisseur = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "205092A3-1024-472B-97DE-59CD63ADA3A4"), new EBParameter("Value", tasseauxthicknessstr));
                    ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasTasseaux(epaisseur, 45, 20, Color.FromArgb(137, 108, 75), 220));

                }

                // True only when the property text is exactly "verticales"; any other value, null
                // included, leaves it false.
                bool isVertical = false;
                if (BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "B179467D-B497-45CE-9061-401C20272D1B") == "verticales")
                {
                    isVertical = true;
                }
                // Both operands are bool, so | gives the same truth value as ||; the second
                // property is read only for "Bardage en bardeaux" or vertical boards.
                if (inSolution.Name == "Bardage en bardeaux" | isVertical)
                {
                    tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "CA918134-16A2-4B89-9F89-292829AF3DF0");
                    if (!string.IsNullOrEmpty(tasseauxthicknessstr))
                    {
                        double epaisseur = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                          new EBParameter("Parameter Guid", "CA918134-16A2-4B89-9F89-292829AF3DF0"), new EBParameter("Value", tasseauxthicknessstr));

                        // Only the colour depends on the name here; "Lames à simple recouvrement"
                        // takes the darker brown used by the third property's layers.
                        if (inSolution.Name == "Lames à simple recouvrement")
                        {
                            ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                        }
                        else
                        {
                            ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(137, 108, 75)));
                        }
                    }
                }


                // The same variable is reused for a third property, whose canvas items depend on
                // the name: two offset tasseaux canvases, two or three identical simple layers, or
                // a switch on isVertical for the open-spaced boards.
                tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3AAA9D39-918F-4260-A33A-0D12FE6C369B");
                if (!string.IsNullOrEmpty(tasseauxthicknessstr))
                {
                    double epaisseur = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                      new EBParameter("Parameter Guid", "3AAA9D39-918F-4260-A33A-0D12FE6C369B"), new EBParameter("Value", tasseauxthicknessstr));

                    if (inSolution.Name == "Lame à double recouvrement")
                    {
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasTasseaux(epaisseur, 145, -40, Color.FromArgb(117, 68, 65), 155));
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasTasseaux(epaisseur, 50, 80, Color.FromArgb(152, 89, 84), 155));
                    }
                    else if (inSolution.Name == "Lames à simple recouvrement")
                    {
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                    }
                    else if (inSolution.Name == "Lames posées à claire-voie")
                    {
                        if (isVertical)
                        {
                            ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasTasseaux(epaisseur, 55, 5, Color.FromArgb(117, 68, 65), 65));
                        }
                        else
                        {
                            ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                        }
                    }
                    else if (inSolution.Name == "Bardage en bardeaux")
                    {
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                    }
                    else
                    {
                        // Remaining listed names ("Panneaux contreplaqués", "Lame à emboitement",
                        // "Lames assemblées à mi-bois") get a single simple layer.
                        ol.Add(new BRIVAVIA.Previews.BRIVAVIACanvasSimpleLayer(epaisseur, Color.FromArgb(117, 68, 65)));
                    }
                }
            }

            return ol;
        }

        /// <summary>
        /// Layer list used when the configuration is the siding type; it feeds GetTooltip and the
        /// drawn fallback, while GeneratePreview's sWoodSidingID branch draws GetSidingCanvas
        /// instead. The list is not reversed, so the 50 mm wall band sits at the top.
        /// </summary>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetSidingParoisLayers(BRIVAVIAServerSolution inSolution)
        {
            System.Collections.Generic.List<BRIVAVIAParoisLayer> paroislayers = new System.Collections.Generic.List<BRIVAVIAParoisLayer>();

            // Fixed 50 mm used only for drawing; it shares the total with the parsed bands, so it
            // changes how much of sSolutionHeight the other bands get.
            double wallThicknessDoubleForPreviewOnly = 50;

            BRIVAVIAParoisLayer voidWall = new BRIVAVIAParoisLayer();
            voidWall.mBrush = new SolidBrush(Color.FromArgb(230, 222, 245));
            voidWall.mThickness = wallThicknessDoubleForPreviewOnly;
            voidWall.mLayerType = BRIVAVIAParoisLayer.LayerType.kFakeWall;
            voidWall.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
            voidWall.mHasOssature = false;
            paroislayers.Add(voidWall);

            string tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "205092A3-1024-472B-97DE-59CD63ADA3A4");
            // Non-numeric text fails through ThrowIfFalse, but zero is not filtered: a zero value
            // still adds a band of zero height.
            if (!string.IsNullOrEmpty(tasseauxthicknessstr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "205092A3-1024-472B-97DE-59CD63ADA3A4"), new EBParameter("Value", tasseauxthicknessstr));
                BRIVAVIAParoisLayer tasseau = new BRIVAVIAParoisLayer();
                tasseau.mThickness = epaisseur;
                tasseau.mBrush = Brushes.Transparent;
                tasseau.mLayerType = BRIVAVIAParoisLayer.LayerType.kTasseaux;
                tasseau.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                tasseau.mHasOssature = true;
                // Transparent band showing two brown posts 45 mm wide and 145 mm apart on the
                // horizontal scale.
                tasseau.mOssatureThickness = 45;
                tasseau.mOssatureBrush = new SolidBrush(Color.FromArgb(137, 108, 75));
                tasseau.mOssatureAntrax = 145;
                paroislayers.Add(tasseau);

            }

            tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "CA918134-16A2-4B89-9F89-292829AF3DF0");
            // Solid brown band with no posts and no pattern.
            if (!string.IsNullOrEmpty(tasseauxthicknessstr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "CA918134-16A2-4B89-9F89-292829AF3DF0"), new EBParameter("Value", tasseauxthicknessstr));
                BRIVAVIAParoisLayer tasseau = new BRIVAVIAParoisLayer();
                tasseau.mThickness = epaisseur;
                tasseau.mBrush = new SolidBrush(Color.FromArgb(137, 108, 75));
                tasseau.mLayerType = BRIVAVIAParoisLayer.LayerType.kTasseaux;
                tasseau.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                paroislayers.Add(tasseau);
            }

            tasseauxthicknessstr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3AAA9D39-918F-4260-A33A-0D12FE6C369B");
            // LayerType kPanneau gives the panel tooltip text, but FillType kNo means DrawOneLayer
            // draws no crosses over it.
            if (!string.IsNullOrEmpty(tasseauxthicknessstr))
            {
                double epaisseur = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(tasseauxthicknessstr, out epaisseur), "Cannot get double value from string",
                  new EBParameter("Parameter Guid", "3AAA9D39-918F-4260-A33A-0D12FE6C369B"), new EBParameter("Value", tasseauxthicknessstr));
                BRIVAVIAParoisLayer tasseau = new BRIVAVIAParoisLayer();
                tasseau.mThickness = epaisseur;
                tasseau.mBrush = new SolidBrush(Color.FromArgb(117, 68, 65));
                tasseau.mLayerType = BRIVAVIAParoisLayer.LayerType.kPanneau;
                tasseau.mFillType = BRIVAVIAParoisLayer.FillType.kNo;
                paroislayers.Add(tasseau);
            }
            return paroislayers;
        }
        /// <summary>
        /// Get the layers associated to a solution
        /// </summary>
        /// <param name="inSolution">the solution</param>
        /// <returns>The layers</returns>
        private static System.Collections.Generic.List<BRIVAVIAParoisLayer> GetParoisLayers(BRIVAVIAServerSolution inSolution)
        {
            // The runtime type of the configuration returned for the solution picks the builder,
            // checked in order wall, floor, roof, siding.
            BRIVAVIASolution.RevitConfiguration config = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            if (config is BRIVAVIASolution.RevitWallConfiguration)
            {
                // The two fire-rated wall ids are tested before the generic wall builder, which is
                // the fallback for every other wall id.
                if (inSolution.ParoisId == BRIVAVIAParoisManager.sExteriorWallFireID)
                {
                    return GetMOBWallLayers(inSolution);
                }
                if (inSolution.ParoisId == BRIVAVIAParoisManager.sFacadeWallFireID)
                {
                    return GetFOBWallLayers(inSolution);
                }
                return GetWallsParoisLayers(inSolution);
            }
            if (config is BRIVAVIASolution.RevitFloorConfiguration)
            {
                return GetFloorsParoisLayers(inSolution);
            }
            if (config is BRIVAVIASolution.RevitRoofConfiguration)
            {
                return GetRoofsParoisLayers(inSolution);
            }
            if (config is BRIVAVIASolution.RevitSidingConfiguration)
            {
                return GetSidingParoisLayers(inSolution);
            }
            // Any other configuration type yields an empty list, which makes GetTooltip return an
            // empty string and GeneratePreview return only the red frame.
            return new System.Collections.Generic.List<BRIVAVIAParoisLayer>();
        }
        /// <summary>
        /// Get the tooltip
        /// </summary>
        /// <param name="inMousePosRelativeY">The y position relative</param>
        /// <param name="inSolution">The solution</param>
        /// <returns>The tooltip text</returns>
        public static string GetTooltip(double inMousePosRelativeY, BRIVAVIAServerSolution inSolution)
        {
            // The input is a fraction of the image height, turned into pixels by sImgHeight; for
            // example 0.5 on a 400 px image gives 200.
            double mouseYPositionAbsolute = inMousePosRelativeY * BRIVAVIAPreviewConfig.sImgHeight;

            // Not in the area
            if (EBDouble.IsLower(mouseYPositionAbsolute, BRIVAVIAPreviewConfig.sStartY))
            {
                // Above the drawing band, no layer applies.
                return "";
            }
            if (EBDouble.IsHigher(mouseYPositionAbsolute, BRIVAVIAPreviewConfig.sEndY))
            {
                // Below the drawing band, no layer applies.
                return "";
            }

            // Makes the position relative to the top of the band, where DrawOneLayer starts the
            // first layer.
            mouseYPositionAbsolute -= BRIVAVIAPreviewConfig.sStartY;

            // Reading
            System.Collections.Generic.List<BRIVAVIAParoisLayer> layers = GetParoisLayers(inSolution);
            if (layers.Count == 0)
            {
                return "";
            }

            double totalThickness = 0;
            foreach (BRIVAVIAParoisLayer curLayer in layers)
            {
                // The total must use the same layers GeneratePreview sums, or the scale below
                // would differ from the drawn image.
                totalThickness += curLayer.mThickness;
            }

            // Pixels per millimetre, the same ratio GeneratePreview uses; dividing the pixel
            // offset by it gives the depth in millimetres. Example: sSolutionHeight 300 px over
            // 600 mm gives 0.5 px/mm, so a 60 px offset is 120 mm.
            double ratioThickness = BRIVAVIAPreviewConfig.sSolutionHeight / totalThickness;
            double absolutePositionYInMm = mouseYPositionAbsolute / ratioThickness;
            double curThicknessInMmReading = 0;

            // Walks the running sum of thicknesses and returns for the first layer whose bottom
            // edge is at or below the position, so a point exactly on a boundary belongs to the
            // upper layer. Example with 13, 100 and 6 mm: 120 mm is past 113 and within 119, so
            // the third layer answers.
            foreach (BRIVAVIAParoisLayer curLayer in layers)
            {
                if (EBDouble.IsLowerOrEqual(absolutePositionYInMm, curThicknessInMmReading + curLayer.mThickness))
                {
                    switch (curLayer.mLayerType)
                    {
                        case BRIVAVIAParoisLayer.LayerType.kAntiRain:
                            return "Pare-pluie";
                        case BRIVAVIAParoisLayer.LayerType.kRigidAntiRain:
                            return "Pare-pluie rigide";
                        case BRIVAVIAParoisLayer.LayerType.kBardages:
                            return "Bardage bois pose horizontale";
                        case BRIVAVIAParoisLayer.LayerType.kExternalIsolant:
                            // The thickness is printed with double.ToString, so its decimal
                            // separator follows the current culture.
                            return "Isolation exterieure " + curLayer.mThickness.ToString() + " mm";
                        case BRIVAVIAParoisLayer.LayerType.kPareVapeur:
                            return "Pare-vapeur";
                        case BRIVAVIAParoisLayer.LayerType.kStructureISolant:
                            return "Isolant " + curLayer.mThickness.ToString() + " mm";
                        case BRIVAVIAParoisLayer.LayerType.kTasseaux:
                            return "Tasseaux bois support de bardage";
                        case BRIVAVIAParoisLayer.LayerType.kSolives:
                            return "Solives";
                        case BRIVAVIAParoisLayer.LayerType.kVoile:
                            // The text is fixed and does not read mThickness, unlike the
                            // insulation and ITE labels.
                            return "Voile travaillant (10 mm)";
                        case BRIVAVIAParoisLayer.LayerType.kPanneau:
                            return "Panneau à base de bois";
                        case BRIVAVIAParoisLayer.LayerType.kEnduitSystem:
                            return "Système d'enduit";
                        case BRIVAVIAParoisLayer.LayerType.kITE:
                            return "ITE " + curLayer.mThickness.ToString() + " mm";
                        case BRIVAVIAParoisLayer.LayerType.kInternalOssature:
                            return "Contre-ossature intérieure " + curLayer.mThickness.ToString() + " mm";
                        case BRIVAVIAParoisLayer.LayerType.kChappe:
                            return "Chape";
                        case BRIVAVIAParoisLayer.LayerType.kTSI:
                            return "Tasseau support d'isolant";
                        case BRIVAVIAParoisLayer.LayerType.kFakeWall:
                            return "Parois du mur";
                        case BRIVAVIAParoisLayer.LayerType.kThermicalScreen:
                            return "Ecran Thermique";
                        default:
                            return "TODO";
                    }
                }
                curThicknessInMmReading += curLayer.mThickness;
            }

            // Reached only when the position lies past the summed thickness of every layer.
            return "";
        }
        /// <summary>
        /// Generate the solutions preview
        /// </summary>
        /// <param name="inSolution">The solution</param>
        /// <returns>The preview image</returns>
        public static System.Windows.Media.ImageSource GeneratePreview(BRIVAVIAServerSolution inSolution)
        {
            // Read once and compared by several branches below; branches that match no code fall
            // through to the drawn preview.
            string solutionCode = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1");
            if (inSolution.ParoisId == BRIVAVIAParoisManager.sWoodenFloorID)
            {
                // The wooden floor always returns this fixed icon, with no existence check and no
                // drawn fallback.
                return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(Path.Combine(TalneNo.IO.EBFolders.ApplicationResourcesFolderPath(), "img\\brivavia_parquets_types_icon.png")));

            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sWoodSidingID)
            {
                // Siding is drawn from canvases onto a blank bitmap of the preview size; no frame
                // is drawn and GetParoisLayers is not used here.
                Bitmap bmp = new Bitmap(BRIVAVIAPreviewConfig.sImgWidth, BRIVAVIAPreviewConfig.sImgHeight);
                using (Graphics grp = Graphics.FromImage(bmp))
                {
                    System.Collections.Generic.List<BRIVAVIA.Previews.BRIVAVIACanvasBase> canvasLayers = GetSidingCanvas(inSolution);
                    int GP = 0;
                    // Drawing starts at X 0 and Y 30, not at sStartX and sStartY; each canvas
                    // receives the Y returned by the one before it.
                    int curPosY = 30;

                    foreach (BRIVAVIA.Previews.BRIVAVIACanvasBase layerTodraw in canvasLayers)
                    {
                        curPosY = layerTodraw.Draw(grp, GP, curPosY);
                    }
                }
                return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(bmp);

            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId && inSolution.Name == "Toitures-terrasses inaccessibles")
            {
                // Only these two exact names get fixed images; any other terrasse name falls
                // through to the drawn preview.
                return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(Path.Combine(TalneNo.IO.EBFolders.ApplicationResourcesFolderPath(), "img\\brivavia_roof_floor_unaccessible.png")));
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId && inSolution.Name == "Toitures-terrasses accessibles")
            {
                return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(Path.Combine(TalneNo.IO.EBFolders.ApplicationResourcesFolderPath(), "img\\brivavia_roof_floor_accessible.png")));
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofId)
            {
                // If Famille matches no entry, imagePath stays the resources folder itself,
                // File.Exists returns false, and the code falls through to the drawn preview.
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Roof images are chosen by Famille; a match whose file is missing also falls
                // through to drawing.
                if (inSolution.Famille == "Charpente industrielle 1")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_t1.png");
                }
                else if (inSolution.Famille == "Charpente industrielle 2")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_t2.png");
                }
                else if (inSolution.Famille == "Charpente industrielle 3")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_t3.png");
                }
                else if (inSolution.Famille == "Charpente industrielle 4")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_t4.png");
                }
                else if (inSolution.Famille == "Charpente traditionnelle 1")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_trad_t1.png");
                }
                else if (inSolution.Famille == "Charpente traditionnelle 2")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_trad_t2.png");
                }
                else if (inSolution.Famille == "Charpente traditionnelle 3")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_trad_t3.png");
                }
                else if (inSolution.Famille == "Charpente traditionnelle 4")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_roof_trad_t4.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sInteriorWallID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Names are tested before families, so a solution whose name matches takes that
                // image even when its family is "Mur 9", "Mur 10" or "Mur 5".
                if (inSolution.Name == "Mur simple ossature")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w1.png");
                }
                else if (inSolution.Name == "Mur simple ossature - pose directe du parement sur le voile travaillant")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w2.png");
                }
                else if (inSolution.Name == "Mur simple ossature - voile travaillant sur 2 faces")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w3.png");
                }
                else if (inSolution.Name == "Mur simple ossature - voile travaillant sur 2 faces et pose directe du parement")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w4.png");
                }
                else if (inSolution.Name == "Mur double ossature")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w5.png");
                }
                else if (inSolution.Name == "Mur double ossature - pose directe du parement sur le voile travaillant")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w6.png");
                }
                else if (inSolution.Name == "Mur double ossature - voiles travaillants côté lame d'air")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_w7.png");
                }
                else if (inSolution.Famille == "Mur 9")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_MI09.png");
                }
                else if (inSolution.Famille == "Mur 10")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_MI10.png");
                }
                else if (inSolution.Famille == "Mur 5")
                {
                    // The same image as the sMursInterieurCLT branch uses for code "MI05".
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_MI05.png");
                }

                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sPlatelagesId)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Platelage images are chosen by exact, case-sensitive name match.
                if (inSolution.Name == "Lames sur porteurs linéaires - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_1.png");
                }
                else if (inSolution.Name == "Lames sur porteurs linéaires - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_2.png");
                }
                else if (inSolution.Name == "Lames et lambourdage simple sur porteurs linéaires - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_3.png");
                }
                else if (inSolution.Name == "Lames et lambourdage simple sur porteurs linéaires - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_4.png");
                }
                else if (inSolution.Name == "Lames et lambourdage double sur porteurs linéaires - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_5.png");
                }
                else if (inSolution.Name == "Lames et lambourdage simple sur dalle béton - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_6.png");
                }
                else if (inSolution.Name == "Lames et lambourdage simple sur plots béton - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_7.png");
                }
                else if (inSolution.Name == "Lames et lambourdage double sur plots béton - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_8.png");
                }
                else if (inSolution.Name == "Lames et lambourdage simple sur plots polymères - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_9.png");
                }
                else if (inSolution.Name == "Lames et lambourdage double sur plots polymères - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_10.png");
                }
                else if (inSolution.Name == "Lames et lambourdage croisé sur plots polymères - Conception courante")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_11.png");
                }
                else if (inSolution.Name == "Lames et lambourdage double et croisé sur plots polymères - Conception élaborée")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_platelage_family_12.png");
                }

                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sIntermediateFloorID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Intermediate floors are chosen by solution code; other codes fall through to the
                // drawn floor layers.
                if (solutionCode == "PI01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_intermediar_floor_f1.png");
                }
                else if (solutionCode == "PI02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_intermediar_floor_f2.png");
                }
                else if (solutionCode == "PI03")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_intermediar_floor_f3.png");
                }

                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sPlanchersCLT)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Only one code has an image here; any other code falls through to drawing.
                if (solutionCode == "PI04")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_intermediar_floor_f4.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sMursInterieurCLT)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                if (solutionCode == "MI05")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_interior_wall_MI05.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sBaseFloorID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // Base floors are chosen by solution code; other codes are drawn from
                // GetFloorsParoisLayers.
                if (solutionCode == "PB01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_base_floor_f1.png");
                }
                else if (solutionCode == "PB02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_base_floor_f2.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEInSituID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                if (solutionCode == "ITE01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_ite01.png");
                }
                else if (solutionCode == "ITE02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_ite02.png");
                }
                else if (solutionCode == "ITE03")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_ite03.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEPrefabFireID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                if (solutionCode == "ITEPF01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itepf01.png");
                }
                else if (solutionCode == "ITEPF02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itepf02.png");
                }
                else if (solutionCode == "ITEPF03")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itepf03.png");
                }
                else if (solutionCode == "ITEPF04")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itepf04.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                if (solutionCode == "ITEP01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itep01.png");
                }
                else if (solutionCode == "ITEP02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itep02.png");
                }
                else if (solutionCode == "ITEP03")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_itep03.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sFacadeWallNoFireID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                if (solutionCode == "FOB01")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_fob_nofire_fob01.png");
                }
                else if (solutionCode == "FOB02")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_fob_nofire_fob02.png");
                }
                else if (solutionCode == "FOB03")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_fob_nofire_fob03.png");
                }
                else if (solutionCode == "FOB04")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_fob_nofire_fob04.png");
                }
                else if (solutionCode == "FOB05")
                {
                    imagePath = Path.Combine(imagePath, "img\\brivavia_fob_nofire_fob05.png");
                }
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            else if (inSolution.ParoisId == BRIVAVIAParoisManager.sExteriorWallNoFireID)
            {
                string imagePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
                // The file name is built from the lowercased code, e.g. code "ABC01" gives
                // "img\abc01.png"; if that file is absent the drawn preview is used.
                imagePath = Path.Combine(imagePath, "img\\" + solutionCode.ToLower() + ".png");
                if (File.Exists(imagePath))
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(imagePath));
                }
            }
            // Drawn fallback, reached by every branch that did not return an image above.
            Bitmap bitmap = new Bitmap(BRIVAVIAPreviewConfig.sImgWidth, BRIVAVIAPreviewConfig.sImgHeight);
            using (Graphics grp = Graphics.FromImage(bitmap))
            {
                // HighQuality smoothing applies to the frame, arcs and diagonals drawn below.
                grp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // draw frame
                grp.DrawLine(new Pen(Color.Red, 2), BRIVAVIAPreviewConfig.sStartX, BRIVAVIAPreviewConfig.sStartY, BRIVAVIAPreviewConfig.sEndX, BRIVAVIAPreviewConfig.sStartY);
                // With the previous line these four segments close a 2 px red rectangle from
                // (sStartX, sStartY) to (sEndX, sEndY), the same vertical band GetTooltip treats
                // as active.
                grp.DrawLine(new Pen(Color.Red, 2), BRIVAVIAPreviewConfig.sEndX, BRIVAVIAPreviewConfig.sStartY, BRIVAVIAPreviewConfig.sEndX, BRIVAVIAPreviewConfig.sEndY);
                grp.DrawLine(new Pen(Color.Red, 2), BRIVAVIAPreviewConfig.sEndX, BRIVAVIAPreviewConfig.sEndY, BRIVAVIAPreviewConfig.sStartX, BRIVAVIAPreviewConfig.sEndY);
                grp.DrawLine(new Pen(Color.Red, 2), BRIVAVIAPreviewConfig.sStartX, BRIVAVIAPreviewConfig.sEndY, BRIVAVIAPreviewConfig.sStartX, BRIVAVIAPreviewConfig.sStartY);

                // Get parois layers
                System.Collections.Generic.List<BRIVAVIAParoisLayer> layerTodraws = GetParoisLayers(inSolution);
                double totalThickness = 0;
                // No layers means the image is returned with only the frame.
                if (layerTodraws.Count == 0)
                {
                    return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(bitmap);
                }

                // Compute total thickness
                foreach (BRIVAVIAParoisLayer curLayer in layerTodraws)
                {
                    totalThickness += curLayer.mThickness;
                }

                // Guards the division below: layers present but all of zero thickness stop here
                // through ThrowIfFalse.
                EBException.ThrowIfFalse(!EBDouble.IsZero(totalThickness), "BRIVAVIASolutionPreviewManager.GeneratePreview : solution thickness has 0 width");

                // Compute ratio to compute real thickness
                double ratioThickness = BRIVAVIAPreviewConfig.sSolutionHeight / totalThickness;

                // The first layer starts at the top edge of the frame.
                int curPosY = BRIVAVIAPreviewConfig.sStartY;

                foreach (BRIVAVIAParoisLayer curLayer in layerTodraws)
                {
                    // Each call returns the Y just below the band it drew, so the layers stack
                    // without overlapping.
                    curPosY = DrawOneLayer(grp, curLayer, curPosY, ratioThickness);
                }
            }
            return TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(bitmap);
        }

        /// <summary>
        /// Draws two posts over a band, centred horizontally as a pair. Widths are converted with
        /// sSolutionWidth / sPreviewLenght, the horizontal millimetre scale, while inStartY and
        /// inEndY come from the band already drawn.
        /// </summary>
        private static void DrawOssature(Graphics inGraphics, double inRatioThickness, double inStartY, double inEndY, BRIVAVIAParoisLayer inLayer)
        {
            // Compute distance between 2 dots sets
            double ratioLenght = BRIVAVIAPreviewConfig.sSolutionWidth / BRIVAVIAPreviewConfig.sPreviewLenght;

            // The leftover space is split evenly on both sides. Example: sPreviewLenght 1000 mm,
            // gap 400 and posts 20 leave 560 mm, so the first post starts 280 mm in and the second
            // ends at 720 mm; a gap plus posts wider than sPreviewLenght makes the leftover
            // negative and moves the first post left of sStartX.
            double curX = BRIVAVIAPreviewConfig.sStartX;

            // Compute free space
            double freeSpace = BRIVAVIAPreviewConfig.sPreviewLenght - (inLayer.mOssatureAntrax + (2.0 * inLayer.mOssatureThickness));

            // Ratio
            freeSpace *= ratioLenght;

            // Borders ossatures
            curX += freeSpace / 2.0;

            // Ossature thickness
            double ossatureThickness = inLayer.mOssatureThickness * ratioLenght;
            double ossatureSpacing = inLayer.mOssatureAntrax * ratioLenght;
            // Metal outlines get an extra fixed pixel shift, applied once, so both metal posts
            // move together.
            if (inLayer.mHasMetallicOssature)
            {
                curX += BRIVAVIAPreviewConfig.sDeltaMettalicOssatures;
            }
            // Wood post: filled rectangle spanning the band height, crossed by two 0.5 px
            // diagonals corner to corner.
            if (inLayer.mHasOssature && !inLayer.mHasMetallicOssature)
            {
                inGraphics.FillRectangle(inLayer.mOssatureBrush, (int)curX, (int)inStartY, (int)ossatureThickness, (int)(inEndY - inStartY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 0.5f), new PointF((float)curX, (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 0.5f), new PointF((float)(curX + ossatureThickness), (float)inStartY), new PointF((float)curX, (float)inEndY));
            }
            else if (!inLayer.mHasOssature && inLayer.mHasMetallicOssature)
            {
                // Metal post: top, right and bottom edges only, leaving the left side open.
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)curX, (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inStartY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)(curX + ossatureThickness), (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)curX, (float)inEndY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
            }


            // Next
            curX += ossatureThickness + ossatureSpacing;

            // Second post, one post width plus the scaled gap to the right of the first, drawn the
            // same way.
            if (inLayer.mHasOssature && !inLayer.mHasMetallicOssature)
            {
                inGraphics.FillRectangle(inLayer.mOssatureBrush, (int)curX, (int)inStartY, (int)ossatureThickness, (int)(inEndY - inStartY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 0.5f), new PointF((float)curX, (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 0.5f), new PointF((float)(curX + ossatureThickness), (float)inStartY), new PointF((float)curX, (float)inEndY));
            }
            else if (!inLayer.mHasOssature && inLayer.mHasMetallicOssature)
            {
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)curX, (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inStartY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)(curX + ossatureThickness), (float)inStartY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
                inGraphics.DrawLine(new Pen(Brushes.Black, 3.0f), new PointF((float)curX, (float)inEndY), new PointF((float)(curX + ossatureThickness), (float)inEndY));
            }

        }

        /// <summary>
        /// Draw one layer on the current preview
        /// </summary>
        /// <param name="inGraphics">The graphics</param>
        /// <param name="inLayer">The layer to draw</param>
        /// <param name="inCurPosY">The current pos y</param>
        /// <param name="inRatioThickness">The ratio to convert the mm to pixel</param>
        private static int DrawOneLayer(Graphics inGraphics, BRIVAVIAParoisLayer inLayer, int inCurPosY, double inRatioThickness)
        {
            // Fills the band, overlays the pattern chosen by FillType, then the posts, and returns
            // where the next band starts.
            double startY = (double)inCurPosY;
            double endY = startY;
            double curThickness = 0;
            Brush brush = inLayer.mBrush;
            // Band height in pixels, e.g. 145 mm at 2 px/mm is 290 px; the fill truncates it to an
            // int.
            curThickness = inRatioThickness * inLayer.mThickness;
            inGraphics.FillRectangle(brush, BRIVAVIAPreviewConfig.sStartX, (int)startY, BRIVAVIAPreviewConfig.sSolutionWidth, (int)curThickness);
            // endY uses the truncated height, so patterns and posts share the fill's exact pixel
            // rows.
            endY = startY + (int)curThickness;


            if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kIsolantType)
            {
                // isolant, drawing the roll
                double distatceBetweenMiddlePoints = BRIVAVIAPreviewConfig.sSolutionWidth / (BRIVAVIAPreviewConfig.sNbrOscillations + 4 * (145 / inLayer.mThickness));
                // Pitch of the roll pattern; thinner bands get more repeats. With sSolutionWidth
                // 300 and sNbrOscillations 10, a 145 mm band adds 4 for a pitch of 300/14 ≈ 21 px,
                // a 72.5 mm band adds 8 for 300/18 ≈ 17 px. The loop variable walks horizontally
                // despite its name.
                double curY = BRIVAVIAPreviewConfig.sStartX;
                // Each pass draws an upper half-arc at the top, a lower half-arc half a pitch
                // further right at the bottom, and two diagonals joining them, each arc a quarter
                // of the band height tall.
                while (EBDouble.IsLower(curY, BRIVAVIAPreviewConfig.sEndX))
                {
                    // gauche
                    inGraphics.DrawArc(new Pen(Brushes.Black), (int)curY, (int)(startY), (int)distatceBetweenMiddlePoints, (int)((endY - startY) / 4.0), 0, -180);
                    // droite
                    inGraphics.DrawArc(new Pen(Brushes.Black), (int)(curY + distatceBetweenMiddlePoints / 2.0), (int)(endY - ((endY - startY) / 4.0)), (int)distatceBetweenMiddlePoints, (int)((endY - startY) / 4.0), 0, 180);

                    // barres obliques
                    inGraphics.DrawLine(new Pen(Brushes.Black), new PointF((float)(curY + distatceBetweenMiddlePoints), (float)(startY + (endY - startY) / 8.0)), new PointF((float)(curY + distatceBetweenMiddlePoints / 2.0), (float)(endY - (endY - startY) / 8.0)));
                    // Both diagonals run from one eighth below the top to one eighth above the
                    // bottom, meeting at the lower arc's start.
                    inGraphics.DrawLine(new Pen(Brushes.Black), new PointF((float)(curY), (float)(startY + (endY - startY) / 8.0)), new PointF((float)(curY + distatceBetweenMiddlePoints / 2.0), (float)(endY - (endY - startY) / 8.0)));
                    curY += distatceBetweenMiddlePoints;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kRigidAntiRainType || inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kFakeWallType)
            {
                // Diagonal crosses: each step draws two lines from a point on the top edge down to
                // two spacings left and right on the bottom edge.
                double interval = startY;

                double spaceBetwenPoints = BRIVAVIAPreviewConfig.sRigidAntiRainSpace;
                // Starting two spacings left of sStartX and ending two right of sEndX lets the
                // slanted lines reach into the band's corners.
                double curX = BRIVAVIAPreviewConfig.sStartX - 2 * spaceBetwenPoints;

                if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kPareVapeurType)
                {
                    spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrLinesPareVapeur;
                }

                // Lines near the ends extend horizontally past the filled rectangle.
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX + 2 * spaceBetwenPoints))
                {
                    PointF firstPoint = new PointF((float)curX, (float)interval);
                    PointF secondPoint = new PointF((float)curX - (float)spaceBetwenPoints * 2, (float)interval + (float)curThickness);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    secondPoint = new PointF((float)curX + (float)spaceBetwenPoints * 2, (float)interval + (float)curThickness);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    curX += spaceBetwenPoints;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kAntiRainType || inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kPareVapeurType)
            {
                // Dashes run along the vertical middle of the band.
                double interval = startY + curThickness / 2.0;
                // Dash pitch; e.g. sSolutionWidth 300 and 30 lines give a 10 px pitch with 5 px
                // white dashes, since each dash is half the pitch.
                double spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrLinesAntiRain;
                if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kPareVapeurType)
                {
                    spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrLinesPareVapeur;
                }

                double curX = BRIVAVIAPreviewConfig.sStartX;
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                {
                    PointF firstPoint = new PointF((float)curX, (float)interval);
                    PointF secondPoint = new PointF((float)curX + (float)spaceBetwenPoints / 2.0f, (float)interval);
                    // White 2 px strokes over the coloured fill.
                    inGraphics.DrawLine(new Pen(Color.White, 2), firstPoint, secondPoint);
                    curX += spaceBetwenPoints;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kITEType)
            {
                // Honeycomb rows start 2 px below the band top and are spaced by sAlveolesWidth.
                double firstBorder = startY + 2;
                // Horizontal shift between alternating rows, and half of each column step.
                double secondBorder = BRIVAVIAPreviewConfig.sAlveolesDeltaX + BRIVAVIAPreviewConfig.sAlveolesWidth;

                double curX = BRIVAVIAPreviewConfig.sStartX;
                bool drewSomething = true;
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                {
                    double curIntervalY = firstBorder;
                    drewSomething = true;
                    // At most six rows per column; once a row's top falls below the band bottom,
                    // drewSomething ends the loop after that pass.
                    for (int i = 0; i < 6 && drewSomething != false; ++i)
                    {
                        double curX2 = curX;
                        // Even rows shift right by secondBorder, so adjacent rows interleave.
                        if (i % 2 == 0)
                        {
                            curX2 += secondBorder;
                        }

                        double nextIntervalY;

                        // The flat top segment is drawn only while the row starts inside the band.
                        if (EBDouble.IsLowerOrEqual(curIntervalY, startY + curThickness))
                        {
                            PointF firstPoint = new PointF((float)curX2, (float)curIntervalY);
                            PointF secondPoint = new PointF((float)curX2 + (float)BRIVAVIAPreviewConfig.sAlveolesWidth, (float)curIntervalY);
                            inGraphics.DrawLine(new Pen(Color.Black, 0.5f), firstPoint, secondPoint);
                        }
                        else
                        {
                            drewSomething = false;
                        }
                        nextIntervalY = curIntervalY + (double)BRIVAVIAPreviewConfig.sAlveolesWidth;

                        // Two slanted sides go from the segment's ends down to the next row,
                        // widening by sAlveolesDeltaX on the left and reaching secondBorder on the
                        // right.
                        inGraphics.DrawLine(new Pen(Color.Black, 0.5f), new PointF((float)(curX2 - BRIVAVIAPreviewConfig.sAlveolesDeltaX), (float)nextIntervalY), new PointF((float)curX2, (float)curIntervalY));
                        inGraphics.DrawLine(new Pen(Color.Black, 0.5f), new PointF((float)(curX2 + BRIVAVIAPreviewConfig.sAlveolesWidth), (float)curIntervalY), new PointF((float)(curX2 + secondBorder), (float)nextIntervalY));

                        curIntervalY += (double)BRIVAVIAPreviewConfig.sAlveolesWidth;
                    }
                    // Columns advance by two row shifts, so an even row and an odd row together
                    // cover one step.
                    curX += (double)secondBorder * 2;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kVoile)
            {
                // Strokes start at the band bottom and end at the top, each leaning 5 px to the
                // right.
                double startInterval = startY + curThickness;
                double endInterval = startY;
                // Group pitch; each group holds three strokes at offsets 0, 7 and 14 px.
                double spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrLinesVoile;

                double curX = BRIVAVIAPreviewConfig.sStartX;
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                {
                    PointF firstPoint = new PointF((float)curX, (float)startInterval);
                    PointF secondPoint = new PointF((float)curX + 5, (float)endInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    firstPoint = new PointF((float)curX + 7, (float)startInterval);
                    secondPoint = new PointF((float)curX + 12, (float)endInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    firstPoint = new PointF((float)curX + 14, (float)startInterval);
                    secondPoint = new PointF((float)curX + 19, (float)endInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    curX += spaceBetwenPoints;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kThermicalScreen)
            {
                double startInterval = startY + curThickness;
                double endInterval = startY;
                // Pitch is a sixth of the band width, so when sEndX is sStartX plus sSolutionWidth
                // the loop draws six single strokes.
                double spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)(12.0 / 2.0);

                double curX = BRIVAVIAPreviewConfig.sStartX;
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                {
                    PointF firstPoint = new PointF((float)curX, (float)startInterval);
                    PointF secondPoint = new PointF((float)curX + 5, (float)endInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    curX += spaceBetwenPoints;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kPanneau)
            {
                double startInterval = startY + curThickness;
                double endInterval = startY;
                // Each step draws a 5 px wide X spanning the full band height.
                double spaceBetweenCrosses = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrCrossesPanneau;

                double curX = BRIVAVIAPreviewConfig.sStartX;
                while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                {
                    PointF firstPoint = new PointF((float)curX, (float)startInterval);
                    PointF secondPoint = new PointF((float)curX + 5, (float)endInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    firstPoint = new PointF((float)curX, (float)endInterval);
                    secondPoint = new PointF((float)curX + 5, (float)startInterval);
                    inGraphics.DrawLine(new Pen(Color.Black, 1), firstPoint, secondPoint);
                    curX += spaceBetweenCrosses;
                }
            }
            else if (inLayer.mFillType == BRIVAVIAParoisLayer.FillType.kInternalParement)
            {
                // Dots are spread across the width in columns and stacked every
                // sIntervalYDotsInternalParements pixels until endY.
                double spaceBetwenPoints = (double)BRIVAVIAPreviewConfig.sSolutionWidth / (double)BRIVAVIAPreviewConfig.sNbrXDotsInternalParements;
                double internalParamentSpaceBetweenDot = BRIVAVIAPreviewConfig.sIntervalYDotsInternalParements;
                int currLineNbr = 0;
                double currYPos = startY;
                while (EBDouble.IsLower(currYPos, endY))
                {
                    double curX = BRIVAVIAPreviewConfig.sStartX;
                    while (EBDouble.IsLower(curX, BRIVAVIAPreviewConfig.sEndX))
                    {
                        // Odd rows shift their dots 2 px right, giving a staggered grid.
                        float delta = (currLineNbr % 2 == 0) ? 0 : 2;
                        inGraphics.FillRectangle(Brushes.Black, (float)curX + delta, (float)currYPos, 1, 1);
                        inGraphics.DrawLine(new Pen(Color.Black, 1), new PointF((float)curX, (float)currYPos), new PointF((float)curX, (float)currYPos));
                        curX += spaceBetwenPoints;
                    }
                    ++currLineNbr;
                    currYPos += internalParamentSpaceBetweenDot;
                }

            }
            // Posts are drawn after the fill and pattern, so they cover them.
            if (inLayer.mHasOssature || inLayer.mHasMetallicOssature)
            {
                DrawOssature(inGraphics, inRatioThickness, startY, endY, inLayer);
            }
            // Adds 1 px so the next band starts on the row after this band's last row; each band
            // thus uses one extra pixel row and the stack can end a few pixels below the summed
            // scaled height.
            return (int)endY + 1;
        }
    }
}
