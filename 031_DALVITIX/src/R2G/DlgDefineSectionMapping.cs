/*
 * Shows a modal dialog that maps one Revit structural family type to a section description kept in
 * result.GenSection. The mapping is made either by picking a code and a section name from
 * SectionUtil lists, or by pairing the family's type parameters with the option names of a chosen
 * shape. The constructor reads family data, and OnLoad guesses the shape from a REX analysis of
 * the section and fills the combos and both grids. After that, combo and grid handlers rebuild
 * GenSizes and repaint the previews. OK writes eMappedBy, and for parameter mapping
 * result.parameters, only after validation. Family reads and type activation roll back and restart
 * the shared ExCmdRvt2DALVITIX.myTransaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using GenValueDataPort;
using GenExpt;

using REX.Common;
using REX.Common.Geometry;
using REX.ContentGenerator;
using REX.ContentGenerator.Converters;
using REX.ContentGenerator.Families;
using REX.ContentGenerator.Geometry;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace DALVITIX.R2G
{
	/// <summary>
	/// Callers read symbol and result after ShowDialog returns OK. In Mode.New both may be replaced
	/// while the user picks a family and a type.
	/// </summary>
	public class DlgDefineSectionMapping : Form
	{
		/// <summary>
		/// Null in New mode until a type is picked in cbxType, and cbxFamily_SelectedIndexChanged
		/// sets it back to null.
		/// </summary>
		internal Autodesk.Revit.DB.FamilySymbol symbol;
		/// <summary>
		/// Filled piece by piece: shape by cbxShape, code by cbxCode, name by cbxName, and
		/// eMappedBy and parameters by OK. In New mode, picking a type replaces it with a fresh
		/// SectionMappingResult.
		/// </summary>
		internal SectionMappingResult result;
		private string savedShape;

		/// <summary>
		/// Maps family name to its types across structural columns and framing. It is filled only
		/// in OnLoad when no symbol was passed, and the family combo handler reads it.
		/// </summary>
		Dictionary<string, List<FamilySymbol>> _fsList ;
		List<FamilySymbol> loaded_fam_types;
		List<FamilyType> fam_types;
		/// <summary>
		/// Type (non-instance) parameters of the family that belong to the chosen parameter group.
		/// GetRevitFamilyParameterNames reads their names.
		/// </summary>
		List<FamilyParameter> fam_params;
		/// <summary>
		/// One list per kept family type, in sorted type-name order, so the outer index matches
		/// cbxType.SelectedIndex. Each inner list holds (parameter name, value in Revit internal
		/// units) pairs sorted by name.
		/// </summary>
		List<List<Tuple<string, double>>> fam_type_param_values;
		/// <summary>
		/// Sixty slots. The value for a mapped option goes to the slot at that option's position in
		/// the shape's Params list, and unmapped slots stay 0.
		/// </summary>
		double[] GenSizes;

		/// <summary>
		/// Outline of the Revit section in pictureBox3 pixel coordinates, rebuilt by RexAnalyze and
		/// filled by pictureBox3_Paint.
		/// </summary>
		GraphicsPath RvtSectPath;
		
		/// <summary>
		/// Parallel to ComboBoxItems2: cbxShape_DrawItem draws label i beside icon i.
		/// </summary>
		string[]    ComboBoxItems1;
		Image[]     ComboBoxItems2;
		System.Drawing.Font  myFont;

		/// <summary>
		/// The editing ComboBox shown for the cbxCol column. Its DropDownClosed handler writes the
		/// pick into the current cell.
		/// </summary>
		ComboBox EditingControlCombo;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.Button buttonAddRow;
		private System.Windows.Forms.Button buttonDelRow;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.ComboBox cbxCode;
		private System.Windows.Forms.ComboBox cbxName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbxFamily;
		private System.Windows.Forms.ComboBox cbxType;
		private System.Windows.Forms.Label labelFamily;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cbxShape;
		private System.Windows.Forms.Button buttonModRow;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewComboBoxColumn cbxCol;
		private System.Windows.Forms.DataGridViewTextBoxColumn Parameter;
		private System.Windows.Forms.DataGridViewTextBoxColumn Value;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;

		/// <summary>
		/// New lets the user choose family and type. Modify and Resolve lock both to symbol and
		/// keep only that type's values. Only Modify restores the saved shape and mapping.
		/// </summary>
		internal enum Mode { New = 0, Modify = 1, Resolve = 2 }
		internal Mode mode { get; private set; }
		internal enum Method { ByName = 0, ByParameter = 1 }
		internal Method method { get; private set; }

		/// <summary>
		/// The two radio buttons sit in different group boxes, so WinForms does not uncheck one
		/// when the other is checked. radioButton1_CheckedChanged does it through this list.
		/// </summary>
		List<RadioButton> radioButtonGroup = new List<RadioButton>();

		internal DlgDefineSectionMapping(Autodesk.Revit.DB.FamilySymbol fs, SectionMappingResult smr, Mode mode)
		{
			this.symbol = fs;
			this.result = smr;
			this.mode = mode;
			// Binding cbxShape below selects the first shape through its handler, so the saved
			// shape is kept here for OnLoad.
			this.savedShape = smr.GenSection.shape;

			// GetRexRevitFamilyInfo filters family types by this.mode, so mode has to be assigned
			// above first. It touches no controls, so it can run before InitializeComponent.
			if (symbol != null)
				GetRexRevitFamilyInfo();

			InitializeComponent();

			radioButtonGroup.Add(radioButton1);
			radioButtonGroup.Add(radioButton2);

			// Each grid is split into two equal columns. Example: a 300 px grid gives two 150 px
			// columns.
			this.dataGridView1.Columns[0].Width = this.dataGridView1.Width / 2;
			this.dataGridView1.Columns[1].Width = this.dataGridView1.Width / 2;
			this.dataGridView2.Columns[0].Width = this.dataGridView2.Width / 2;
			this.dataGridView2.Columns[1].Width = this.dataGridView2.Width / 2;

			this.myFont = new System.Drawing.Font("굴림", 9);

			ComboBoxItems1 = new string[] { "Angle", "Channel", "I-Section", "T-Section", "Box", "Pipe", "Double Angle", "Solid Rectangle", "Solid Round" };
			// Fixed row height for the owner-drawn items, since DrawMode is OwnerDrawFixed.
			this.cbxShape.ItemHeight = 25;
			// One SelectedIndex indexes these labels, the icons below, and Gen.Section.Shapes,
			// Images and Params together, so all of them must keep the same order.
			this.cbxShape.DataSource = ComboBoxItems1;

			// Same order as ComboBoxItems1, because DrawItem indexes both arrays with e.Index.
			ComboBoxItems2 = new Image[] {	global::RevitToMgt.Properties.Resources.SecRegIcon01,
											global::RevitToMgt.Properties.Resources.SecRegIcon02,
											global::RevitToMgt.Properties.Resources.SecRegIcon03,
											global::RevitToMgt.Properties.Resources.SecRegIcon04,
											global::RevitToMgt.Properties.Resources.SecRegIcon05,
											global::RevitToMgt.Properties.Resources.SecRegIcon06,
											global::RevitToMgt.Properties.Resources.SecRegIcon07,
											global::RevitToMgt.Properties.Resources.SecRegIcon08,
											global::RevitToMgt.Properties.Resources.SecRegIcon09 };
			
		}
		
		private void OnLoad(object sender, EventArgs e)
		{
			// Each change of Checked fires radioButton1_CheckedChanged. Switching to radioButton2
			// for a saved parameter mapping therefore unchecks radioButton1 through that handler
			// as well.
			radioButton1.Checked = true;
			if (this.mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
			{ 
				radioButton1.Checked = false;
				radioButton2.Checked = true;
			}

			// Enables the code and name combos or the grid for the chosen method before any data
			// is loaded.
			SetControlStates();

			if (symbol != null)
			{
				// The shape has to be guessed before the grid is filled. The grid's combo choices
				// come from the shape's option list. In Modify a saved shape is kept.
				GuessGenSectionShape();
				if (this.mode == Mode.Modify && !string.IsNullOrEmpty(savedShape))
				{
					result.GenSection.shape = savedShape;
					cbxShape.SelectedIndex = GetShapeIndex();
				}
								
				// Needs fam_params from the constructor and the shape guessed above, because the
				// combo choices in each row come from that shape.
				PopulateDataGridView1();
				
				// In Modify and Resolve the family and type handlers return at once, so these
				// selections only set the indices. cbxType index 0 then picks the single list in
				// fam_type_param_values.
				cbxFamily.Items.Add(symbol.Family.Name);
				cbxFamily.SelectedIndex = 0;
				
				cbxType.Items.Add(symbol.Name);
				cbxType.SelectedIndex = 0;
				
				PopulateDataGridView2();
			}
			else
			{
				// Builds the family name to types map from both categories for the family combo.
				// The type combo stays empty until a family is picked.
				_fsList = FindFamilyTypes(BuiltInCategory.OST_StructuralColumns).Union(FindFamilyTypes(BuiltInCategory.OST_StructuralFraming)).ToDictionary(pair => pair.Key, pair => pair.Value);				
				this.cbxFamily.Items.AddRange(_fsList.Keys.ToArray());
			}

			// Shows the icon for the shape now selected, whether guessed or left at the first
			// entry.
			pictureBox1.Image = Gen.Section.Images[cbxShape.SelectedIndex];


			// SectionUtil fills the code list. The name list depends on the code and shape and is
			// filled later by cbxCode_SelectedIndexChanged.
			StringCollection Codelist = new StringCollection();
			SectionUtil.Instance.GetCodeAll(Codelist);
			cbxCode.Items.AddRange(Codelist.Cast<string>().ToArray());

			// Order matters when restoring a name mapping. Selecting the shape clears code and
			// name. Selecting the code lists the names for that code and shape and stores the
			// code. Only then can the saved name be found. FindStringExact returns -1 when no
			// entry matches, which leaves that combo empty.
			if (this.mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Name)
			{ 
				cbxShape.SelectedIndex = GetShapeIndex();
				cbxCode.SelectedIndex = cbxCode.FindStringExact(result.GenSection.code);
				cbxName.SelectedIndex = cbxName.FindStringExact(result.GenSection.name);

			}
			else if (this.mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
			{
				// Rebuilds the rows from result.parameters, using the option lists of the shape
				// now selected.
				PopulateDataGridView1();
			}
		}

		/// <summary>
		/// Collects every FamilySymbol of the category in the active document and groups it by
		/// family name. Each list keeps the collector's order, and an empty category gives an empty
		/// map.
		/// </summary>
		Dictionary<string, List<FamilySymbol>> FindFamilyTypes(BuiltInCategory cat)
		{
			return new FilteredElementCollector(ExCmdRvt2DALVITIX.RvtDoc).WherePasses(new ElementClassFilter(typeof(FamilySymbol))).WherePasses(new ElementCategoryFilter(cat))
				   .Cast<FamilySymbol>().GroupBy(e => e.Family.Name).ToDictionary(e => e.Key, e => e.ToList<FamilySymbol>());
		}

		/// <summary>
		/// One index drives the shape code, the icon and the option names. Clearing cbxCode fires
		/// its handler, which empties cbxName because the name lists depend on the shape. Every
		/// grid combo cell loses its value and gets the new shape's options, so earlier parameter
		/// mappings are dropped and ParamMappingCompleted stays false until each row is mapped
		/// again.
		/// </summary>
		private void cbxShape_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox combo = (ComboBox)sender;
			result.GenSection.shape = Gen.Section.Shapes[combo.SelectedIndex];
			pictureBox1.Image = Gen.Section.Images[combo.SelectedIndex];

			string[] genOptionParamNames = Gen.Section.Params[combo.SelectedIndex];

			cbxCode.SelectedIndex = -1;
			cbxName.SelectedIndex = -1;

			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				var cell = row.Cells[1] as DataGridViewComboBoxCell;
				if (cell!=null)
				{
					cell.Value = string.Empty;
					cell.Items.Clear();
					foreach(string str in genOptionParamNames)
					   cell.Items.Add(str);
				}

			}
		}

		/// <summary>
		/// Fills the box black, then passes its device context to SectionUtil to draw. GetHdc locks
		/// the Graphics, so ReleaseHdc must come last. Name mapping draws the section last pushed
		/// by GetGenParamValues. Parametric mapping first pushes the shape and GenSizes, and draws
		/// nothing while GenSizes is still null.
		/// </summary>
		void pictureBox2_Paint(object sender, PaintEventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			
			Graphics g = e.Graphics;
			g.FillRectangle(Brushes.Black, 0, 0, pb.Width, pb.Height);
			IntPtr hDeviceContext = g.GetHdc();

			if (IsNameMapping() && result != null)
				SectionUtil.Instance.DrawSection(hDeviceContext, pb);

			if (IsParametricMapping() && GenSizes != null)
			{
				SectionUtil.Instance.SetSectionInfo(result.GenSection.shape, GenSizes);
				SectionUtil.Instance.DrawSection(hDeviceContext, pb);
			}

			g.ReleaseHdc(hDeviceContext);
		}

		/// <summary>
		/// Runs RexAnalyze again on every paint, so RvtSectPath follows the current symbol. The
		/// path is filled with a gradient from white at the top-left corner to gray at the
		/// bottom-right.
		/// </summary>
		void pictureBox3_Paint(object sender, PaintEventArgs e)
		{
			PictureBox pb = sender as PictureBox;

			Graphics g = e.Graphics;

			if (symbol != null)
				RexAnalyze();

			g.FillRectangle(new SolidBrush(System.Drawing.Color.White), pb.ClientRectangle);
			g.DrawRectangle(new Pen(new SolidBrush(System.Drawing.Color.Black), 1), pb.ClientRectangle);

			// Create linear gradient brush.
			LinearGradientBrush br = new LinearGradientBrush(new System.Drawing.Point(pb.ClientRectangle.Left, pb.ClientRectangle.Top),
															 new System.Drawing.Point(pb.ClientRectangle.Right, pb.ClientRectangle.Bottom),
															 System.Drawing.Color.White, System.Drawing.Color.Gray);
			
			if (RvtSectPath != null)
			{
				g.FillPath(br, RvtSectPath);
				g.DrawPath(new Pen(new SolidBrush(System.Drawing.Color.Black), 1), RvtSectPath);
			}
		}

		/// <summary>
		/// Turns the REX section type into a shape code. A code missing from Gen.Section.Shapes
		/// makes GetShapeIndex fall back to 7. None shows a message and uses "SB". An enum value
		/// not listed leaves the shape unchanged.
		/// </summary>
		void GuessGenSectionShape()
		{
			ESectionType sectype = RexAnalyze();
			switch (sectype)
			{
				case ESectionType.Angle:
				case ESectionType.Channel:
				case ESectionType.TrussChord://B
				case ESectionType.TrussCurveChord://B
					result.GenSection.shape = "B";
					break;

				case ESectionType.SquareTube://SB
					result.GenSection.shape = "SB";
					break;

				case ESectionType.PipePile://P
					result.GenSection.shape = "P";
					break;

				case ESectionType.SolidRectangle://SR
					result.GenSection.shape = "SR";
					break;

				case ESectionType.Box:
					result.GenSection.shape = "H";
					break;

				case ESectionType.IBeam:
					result.GenSection.shape = "H";
					break;

				case ESectionType.Tee://T
					result.GenSection.shape = "T";
					break;

				case ESectionType.CChannel://C
					result.GenSection.shape = "C";
					break;

				case ESectionType.AngleParallel://L
					result.GenSection.shape = "L";
					break;

				case ESectionType.SolidRound://SR
					result.GenSection.shape = "SR";
					break;

				case ESectionType.None://SB
					MessageBox.Show("Unable to find a parametric section.");
					result.GenSection.shape = "SB";
					break;

				case ESectionType.CircularPipe:
				case ESectionType.Curve:
				case ESectionType.PolyLine:
				case ESectionType.RHSTube:
				case ESectionType.SquarePipe:
				case ESectionType.StiffenedAngle:
				case ESectionType.TrapezoidTube:
				case ESectionType.TriangleTube:
					result.GenSection.shape = "SB";
					break;
					
			}

			// Setting SelectedIndex to its current value raises no SelectedIndexChanged, so the
			// handler is called directly to refresh the icon and the grid options. When the index
			// does change, the handler runs twice.
			cbxShape.SelectedIndex = GetShapeIndex();
			cbxShape_SelectedIndexChanged(cbxShape, null);
		}

		/// <summary>
		/// An inactive symbol is activated and the document regenerated before the REX converter
		/// reads it. That change is undone by rolling back the shared transaction, which is then
		/// restarted so callers still have an open transaction. The result is None when the family
		/// is not a parametric section.
		/// </summary>
		ESectionType RexAnalyze()
		{
			bool bTransaction = false;
			if (symbol.IsActive == false)
			{
				symbol.Activate();
				ExCmdRvt2DALVITIX.RvtDoc.Regenerate();
				bTransaction = true;
			}

			RVTFamilyConverter rvt2rex = new RVTFamilyConverter(ExCmdRvt2DALVITIX.RvtCmdContext, false);
			REXFamilyType rexType = rvt2rex.GetFamily(symbol, ECategoryType.Structural);

			if(rexType==null)
				return ESectionType.None;

			// This cast assumes a parametric-section family type. Any other REXFamilyType gives
			// null here and is reported as None.
			REXFamilyType_ParamSection rexParamSection = rexType as REXFamilyType_ParamSection;
			if (rexParamSection == null)
				return ESectionType.None;
			REXSectionParamDescription rexSectionParamDesc = rexParamSection.Parameters;
			ESectionType sectionType = rexSectionParamDesc.SectionType;

			Contour_Section section = rexSectionParamDesc.GetContour(true);
			// pictureBox3 is null while the constructor runs, before InitializeComponent, so no
			// outline is built then.
			if (section.Shape.Count > 0 && pictureBox3!=null)
			{
				RvtSectPath = new GraphicsPath();

				BoundingBoxREXxyz bbox=null;
				double dCoeff=0.0, dxStart=0.0, dyStart=0.0;

				// The first loop's bounds fix the scale and offset for every loop, so all loops
				// share one transform. GraphicsPath fills in Alternate mode, so loops drawn inside
				// another show as holes.
				for (int i = 0; i < section.Shape.Count; i++)
				{
					List<REXxyz> point_list = section.Shape[i].GetPointList(true);

					if (i == 0)
						CalcViewFactor(point_list, ref bbox, ref dCoeff, ref dxStart, ref dyStart);

					List<PointF> pointf_list = MakePolygon(point_list, bbox, dCoeff, dxStart, dyStart);
					RvtSectPath.AddPolygon(pointf_list.ToArray());
				}
			}

			if (bTransaction)
			{
				ExCmdRvt2DALVITIX.myTransaction.RollBack();
				ExCmdRvt2DALVITIX.myTransaction.Start();
			}

			return sectionType;
		}

		/// <summary>
		/// Uses x and y and ignores z. y is flipped because screen y grows downward. Example: coeff
		/// 2, xstart 10, ystart 20, box minimum (0,0) and height 200 take point (5,3) to (10+10,
		/// 200-(20+6)) = (20,174).
		/// </summary>
		List<PointF> MakePolygon(List<REXxyz> points, BoundingBoxREXxyz BoundBox, double coeff, double xstart, double ystart)
		{
			List<PointF> pointfs = new List<PointF>();
			for (int i = 0; i < points.Count; i++)
			{
				REXxyz pt = points[i];
				PointF ptf = new PointF((float)(xstart + ((pt.x - BoundBox.Min.x) * coeff)),
										(float)(pictureBox3.Height - (ystart + ((pt.y - BoundBox.Min.y) * coeff))));
				pointfs.Add(ptf);
			}

			return pointfs;
		}

		/// <summary>
		/// Fits the bounding box into the middle 80% of pictureBox3, with a 10% margin on each
		/// side. The smaller of the two scales keeps the aspect ratio, and the other axis is
		/// centred. Example: a 200x100 px box and a section 50 wide by 100 tall give scaleX 160/50
		/// = 3.2 and scaleY 80/100 = 0.8. So coeff is 0.8, ystart 10, and xstart 20+(160-40)/2 =
		/// 80. A zero extent gives an infinite scale on that axis, so the other axis is chosen.
		/// </summary>
		void CalcViewFactor(List<REXxyz> points, ref BoundingBoxREXxyz BoundBox, ref double coeff, ref double xstart, ref double ystart)
		{
			BoundBox = new BoundingBoxREXxyz();
			foreach (REXxyz point in points)
			{
				BoundBox.AddPoint(point);
			}

			REXxyz dist = BoundBox.Max - BoundBox.Min;

			double dCoeffX = 0.8 * pictureBox3.Width / dist.x;
			double dCoeffY = 0.8 * pictureBox3.Height / dist.y;

			if (dCoeffX < dCoeffY)
			{
				coeff   = dCoeffX;
				xstart  = 0.1 * pictureBox3.Width;
				ystart  = 0.1 * pictureBox3.Height + ((0.8 * pictureBox3.Height - (dCoeffX * dist.y)) / 2);
			}
			else
			{
				coeff   = dCoeffY;
				ystart   = 0.1 * pictureBox3.Height;
				xstart  = 0.1 * pictureBox3.Width + ((0.8 * pictureBox3.Width - (dCoeffY * dist.x)) / 2);
			}
		}

		/// <summary>
		/// A saved parameter mapping in Modify is rebuilt from result.parameters with its chosen
		/// options. Otherwise there is one row per Revit type parameter, sorted by name, with the
		/// option left empty. Every combo cell offers the options of GetShapeIndex's shape.
		/// </summary>
		void PopulateDataGridView1()
		{
			dataGridView1.Rows.Clear();

			string[] GenOptionParamNames = GetGenParameterNames();

			if (mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
			{
				foreach (Tuple<string, string> tuple in result.parameters)
				{
					DataGridViewRow workRow = new DataGridViewRow();

					DataGridViewTextBoxCell txtCol = new DataGridViewTextBoxCell();
					txtCol.Value = tuple.Item1;
					workRow.Cells.Add(txtCol);

					DataGridViewComboBoxCell comboCol = new DataGridViewComboBoxCell();
					foreach (string item in GenOptionParamNames)
						comboCol.Items.Add(item);
					comboCol.Value = tuple.Item2;
					workRow.Cells.Add(comboCol);

					dataGridView1.Rows.Add(workRow);
				}
			}
			else//mode == new || mode == Resolve
			{
				string[] revitFamilyParamName = GetRevitFamilyParameterNames();
				foreach (string rev in revitFamilyParamName)
				{
					DataGridViewRow workRow = new DataGridViewRow();

					DataGridViewTextBoxCell txtCol = new DataGridViewTextBoxCell();
					txtCol.Value = rev;
					workRow.Cells.Add(txtCol);

					DataGridViewComboBoxCell comboCol = new DataGridViewComboBoxCell();
					foreach (string item in GenOptionParamNames)
						comboCol.Items.Add(item);
					workRow.Cells.Add(comboCol);

					dataGridView1.Rows.Add(workRow);
				}
			}
		}

		/// <summary>
		/// Follows the length unit string of the start form. Any other string falls back to
		/// millimetres.
		/// </summary>
		ForgeTypeId GetCurrentDisplayUnit()
		{
			string lengthUnit = ExCmdRvt2DALVITIX.start_form.getLengthUnit();
			if (lengthUnit == "m")  return UnitTypeId.Meters;
			if (lengthUnit == "mm") return UnitTypeId.Millimeters;
			if (lengthUnit == "cm") return UnitTypeId.Centimeters;
			if (lengthUnit == "ft") return UnitTypeId.Feet;
			if (lengthUnit == "in") return UnitTypeId.Inches;

			return UnitTypeId.Millimeters;
		}

		/// <summary>
		/// Shows the selected type's values converted from Revit internal units, where length is in
		/// feet. Example: 1.0 with "mm" shows 304.8. With no type selected or no value lists the
		/// grid stays empty.
		/// </summary>
		void PopulateDataGridView2()
		{ 
			dataGridView2.Rows.Clear();
			int nInd = cbxType.SelectedIndex;
			if (nInd >= 0 && fam_type_param_values.Count > 0)
			{
				foreach (Tuple<string, double> tuple in fam_type_param_values[nInd])
				{
					DataGridViewRow workRow = new DataGridViewRow();

					DataGridViewTextBoxCell txtCol0 = new DataGridViewTextBoxCell();
					txtCol0.Value = tuple.Item1;
					
					DataGridViewTextBoxCell txtCol1 = new DataGridViewTextBoxCell();
					double display_unit_value = Autodesk.Revit.DB.UnitUtils.ConvertFromInternalUnits(tuple.Item2, GetCurrentDisplayUnit());
					txtCol1.Value = display_unit_value;
										
					workRow.Cells.Add(txtCol0);
					workRow.Cells.Add(txtCol1);

					dataGridView2.Rows.Add(workRow);
				}
			}
		}

		/// <summary>
		/// EditFamily cannot be called while the project document has an open transaction, so the
		/// shared transaction is rolled back first and started again before the values are read.
		/// First throws if symbol's family is not among the structural column and framing families.
		/// </summary>
		void GetRexRevitFamilyInfo()
		{
			ExCmdRvt2DALVITIX.myTransaction.RollBack();
			Document doc = ExCmdRvt2DALVITIX.RvtDoc.EditFamily( symbol.Family );

			var _sizeList = FindFamilyTypes(BuiltInCategory.OST_StructuralColumns).Union(FindFamilyTypes(BuiltInCategory.OST_StructuralFraming))
						   .ToDictionary(pair => pair.Key, pair => pair.Value);


			//load types first
			loaded_fam_types = _sizeList.First(kvp => kvp.Key == symbol.Family.Name).Value;

			fam_types = new List<FamilyType>();
			foreach (FamilyType fam_type in doc.FamilyManager.Types)
			{
				fam_types.Add(fam_type);
			}

			//locate group type
			ForgeTypeId gtid = GroupTypeId.Geometry;
			// Prefers the structural section geometry group when any parameter is in it, and
			// otherwise uses the plain geometry group.
			foreach (FamilyParameter fam_param in doc.FamilyManager.Parameters)
			{
				if (fam_param.Definition.GetGroupTypeId() == GroupTypeId.StructuralSectionGeometry)
				{
					gtid = GroupTypeId.StructuralSectionGeometry;
					break;
				}
			}
			
			//load param
			fam_params = new List<FamilyParameter>();
			foreach (FamilyParameter fam_param in doc.FamilyManager.Parameters)
			{
				if ( (fam_param.Definition.GetGroupTypeId() == gtid) && (!fam_param.IsInstance) )
				{
					fam_params.Add(fam_param);
				}
			}

			//and param values
			ExCmdRvt2DALVITIX.myTransaction.Start();
			List<Tuple<string, FamilyType>> fam_type_list = new List<Tuple<string, FamilyType>>();
			// New keeps every type of the family. Modify and Resolve keep only the type named like
			// symbol, so the single cbxType item matches index 0.
			foreach (FamilyType fam_type in doc.FamilyManager.Types)
			{
				if ((this.mode == Mode.Modify || this.mode == Mode.Resolve) && (fam_type.Name == symbol.Name))
				{ 
					fam_type_list.Add(new Tuple<string, FamilyType>(fam_type.Name,fam_type));
					continue; 
				}

				if (this.mode == Mode.New)
				{
					fam_type_list.Add(new Tuple<string, FamilyType>(fam_type.Name, fam_type));
					continue;
				}
			}
			// Tuples sort by type name first, and type names in a family are distinct. This gives
			// the same order as the Array.Sort of type names in cbxFamily_SelectedIndexChanged, so
			// list index and combo index agree.
			fam_type_list.Sort();

			fam_type_param_values = new List<List<Tuple<string, double>>>();
			foreach (Tuple<string, FamilyType> tuple in fam_type_list)
			{
				List<Tuple<string, double>> param_values = new List<Tuple<string, double>>();

				foreach (FamilyParameter fam_param in fam_params)
				{
					// Parameters without a double value for this type give null and are left out
					// of its list.
					double? dVal = tuple.Item2.AsDouble(fam_param);
					if (dVal != null)
						param_values.Add(new Tuple<string, double>(fam_param.Definition.Name, dVal.Value));
				}
				param_values.Sort();
				fam_type_param_values.Add(param_values);
			}
		}

		/// <summary>
		/// Alphabetical, which is the order of the rows for a new mapping.
		/// </summary>
		string[] GetRevitFamilyParameterNames()
		{ 
			List<string> param_names = new List<string>();
			foreach (FamilyParameter fam_param in fam_params)
				param_names.Add(fam_param.Definition.Name);

			param_names.Sort();

			return param_names.ToArray();
		}

		/// <summary>
		/// Looks up by result.GenSection.shape through GetShapeIndex, so an unknown shape gives the
		/// options at index 7.
		/// </summary>
		string[] GetGenParameterNames()
		{
			return Gen.Section.Params[GetShapeIndex()];
		}

		/// <summary>
		/// Sorted names of the document's types of symbol's family, taken from loaded_fam_types.
		/// </summary>
		string[] GetRevitFamilyTypeNames()
		{			
			List<string> type_names = new List<string>();
			foreach (FamilySymbol fam_symbol in loaded_fam_types)
				type_names.Add(fam_symbol.Name);

			type_names.Sort();

			return type_names.ToArray();
		}

		/// <summary>
		/// Linear search over the Gen.Section.Num shape codes. When none equals
		/// result.GenSection.shape it returns 7, the eighth combo entry.
		/// </summary>
		int GetShapeIndex()
		{
			for (int i = 0; i < Gen.Section.Num; i++)
			{
				string shape = Gen.Section.Shapes[i];
				if (result.GenSection.shape == shape)
					return i;
			}

			//if failed, return default
			return 7;
		}

		/// <summary>
		/// Rebuilds GenSizes from the current choices, then lets SectionUtil check them for the
		/// current shape.
		/// </summary>
		bool CheckGenSectionParams()
		{
			GetGenParamValues();
			return GenExpt.SectionUtil.Instance.CheckSectSize(result.GenSection.shape, GenSizes);
		}

		/// <summary>
		/// Parametric mapping needs every row mapped and sizes that pass CheckGenSectionParams.
		/// result.parameters is then replaced by the (Revit parameter, option) pairs in grid order.
		/// Setting DialogResult closes the modal form, and each early return keeps it open.
		/// </summary>
		void buttonOK_Click(object sender, EventArgs e)
		{
			if (IsParametricMapping())
			{
				if (ParamMappingCompleted() == false)
				{
					MessageBox.Show("Unresolved User Type Mapping Exists.");
					return;
				}

				if (CheckGenSectionParams() == false)
				{
					MessageBox.Show("Invalid User Type Mapping.");
					return;
				}


				result.eMappedBy = MappedBy.Custom_Param;
				result.parameters.Clear();
				foreach (DataGridViewRow row in dataGridView1.Rows)
				{
					string RvtParam = row.Cells[0].Value.ToString();
					string GenParam = row.Cells[1].Value.ToString();
					result.parameters.Add(new Tuple<string, string>(RvtParam, GenParam));
				}
			}
			else// name mapping
			{
				// Name mapping needs both a code and a section name. Either one null or empty
				// rejects OK, and so does an unselected section name combo.
				if (result.GenSection.code == null || result.GenSection.code == string.Empty ||
					result.GenSection.name == null || result.GenSection.name == string.Empty ||
					cbxName.SelectedIndex == -1)
				{
					MessageBox.Show("Invalid DB Type Mapping.");
					return;
				}

				result.eMappedBy = MappedBy.Custom_Name;
			}

			DialogResult = DialogResult.OK;
		}

		void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		bool IsNameMapping()
		{
			return radioButton1.Checked;
		}

		/// <summary>
		/// Only two buttons take part, and the radio handler keeps just one checked, so "not name
		/// mapping" means parametric.
		/// </summary>
		bool IsParametricMapping()
		{
			return !radioButton1.Checked;
		}

		/// <summary>
		/// An empty grid counts as incomplete, and so does any row whose option is null or empty,
		/// for example after a shape change.
		/// </summary>
		bool ParamMappingCompleted()
		{
			if (dataGridView1.Rows.Count == 0)
				return false;

			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				if (row.Cells[1].Value == null) return false;
				if (row.Cells[1].Value.ToString() == string.Empty) return false;
			}
			return true;
		}


		/// <summary>
		/// Sizes are recomputed only once every row is mapped, but the preview repaints every time.
		/// </summary>
		private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (ParamMappingCompleted())
				GetGenParamValues();
			pictureBox2.Invalidate();
		}

		/// <summary>
		/// Listens for DropDownClosed so that a pick reaches the cell, and the preview, as soon as
		/// the list closes.
		/// </summary>
		private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name.Equals("cbxCol"))
			{
				this.EditingControlCombo = e.Control as ComboBox;
				this.EditingControlCombo.DropDownClosed += new EventHandler(this.dataGridView1_ComboCellTextChanged);
			}
		}

		private void dataGridView1_ComboCellTextChanged(Object sender, EventArgs e)
		{
			// SelectedItem is null when the list closed without a pick.
			if (this.EditingControlCombo.SelectedItem == null) return;

			string selected = this.EditingControlCombo.SelectedItem.ToString();
			dataGridView1.CurrentCell.Value = selected;

			if (!ParamMappingCompleted()) return;

			GetGenParamValues();
			pictureBox2.Invalidate();
		}

		/// <summary>
		/// GenSizes is reset to sixty zeros on every call. Name mapping only pushes GenSection to
		/// SectionUtil. Parametric mapping copies each mapped row's value, in internal units, into
		/// the slot of its option. Example: a row "d" mapped to the option at position 2, with the
		/// type holding ("d", 0.5), sets GenSizes[2] = 0.5. A parameter name that is not found uses
		/// the first tuple, and an option that is not found uses slot 0.
		/// </summary>
		void GetGenParamValues()
		{
			GenSizes = Enumerable.Repeat(0.0, 60).ToArray();

			if (IsNameMapping())
			{
				SectionUtil.Instance.SetSectionInfo(result.GenSection);
				return;
			}

			int nIndex = cbxType.SelectedIndex;
			if (nIndex >= 0)
			{
				// Options come from cbxShape's index, while the grid combos were built from
				// GetShapeIndex. The two agree while shape and combo are in sync.
				string[] options = Gen.Section.Params[cbxShape.SelectedIndex];
				List<Tuple<string, double> > tuples = fam_type_param_values[nIndex];
				

                // ------------ dataGribView 각givenSize 크기 찾아서 넣기 -----------------------
                foreach (DataGridViewRow row in dataGridView1.Rows)
				{
					int nInd = 0;
					string param = row.Cells[0].Value.ToString().Trim();
					for (int k = 0; k < tuples.Count; k++) 
					{
						if (param == tuples[k].Item1)
						{
							nInd = k;
							break;
						}
					}

					int index = 0;
					if (row.Cells[1].Value == null)
						continue;
					string mapped = row.Cells[1].Value.ToString();
					if (mapped == "Ignore")
						continue;

					for (int i = 0; i < options.Length; i++)
					{
						if (options[i] == mapped)
						{
							index = i; break;
						}
					}

					GenSizes[index] = tuples[nInd].Item2;
				}
			}
		}

		/// <summary>
		/// Text starts at 1.5 times the icon width, so a 32 px icon puts the text at x 48. The
		/// focused item keeps the silver background. Every other item is drawn again over white.
		/// </summary>
		private void cbxShape_DrawItem(object sender, DrawItemEventArgs e)
		{
			int x = (int)(ComboBoxItems2[e.Index].Width * 1.5);
			int y = 5;

			e.Graphics.FillRectangle(Brushes.Silver, e.Bounds);
			e.Graphics.DrawString(ComboBoxItems1[e.Index], myFont, Brushes.Black, new System.Drawing.Point(x, e.Bounds.Y + y));
			e.Graphics.DrawImage(ComboBoxItems2[e.Index], new System.Drawing.Point(e.Bounds.X, e.Bounds.Y));

			//Unfocused
			if ((e.State & DrawItemState.Focus) == 0)
			{
				e.Graphics.FillRectangle(Brushes.White, e.Bounds);    //Backgroud Rectangle
				e.Graphics.DrawString(ComboBoxItems1[e.Index], myFont, Brushes.Black, new System.Drawing.Point(x, e.Bounds.Y + y));
				e.Graphics.DrawImage(ComboBoxItems2[e.Index], new System.Drawing.Point(e.Bounds.X, e.Bounds.Y));
			}
		}

		/// <summary>
		/// Name mapping enables the code and name combos and locks the grid and row buttons, and
		/// parametric mapping does the reverse. Modify and Resolve lock the family and type combos
		/// in both. The label reads "Selected Type" or "Example Type" by method.
		/// </summary>
		void SetControlStates()
		{
			if (IsNameMapping())
			{
				labelType.Text = "Selected Type";
				switch (mode)
				{ 
					case Mode.New:
						cbxType.Enabled = true;
						break;

					case Mode.Modify:
					case Mode.Resolve:
						cbxFamily.Enabled = false;
						cbxType.SelectedItem = symbol.Name;
						cbxType.Enabled = false;
						break;
				}

				label2.Enabled = true;
				label5.Enabled = true;
				cbxCode.Enabled = true;
				cbxName.Enabled = true;

				buttonAddRow.Enabled = false;
				buttonModRow.Enabled = false;
				buttonDelRow.Enabled = false;
				dataGridView1.Enabled = false;
			}
			else if (IsParametricMapping())
			{						
				labelType.Text = "Example Type";
				switch (mode)
				{ 
					case Mode.New:
						cbxType.Enabled = true;
						break;
					case Mode.Modify:
					case Mode.Resolve:
						cbxFamily.Enabled = false;
						cbxType.Enabled = false;
						break;
				}

				label2.Enabled = false;
				label5.Enabled = false;
				cbxCode.Enabled = false;
				cbxName.Enabled = false;

				buttonAddRow.Enabled = true;
				buttonModRow.Enabled = true;
				buttonDelRow.Enabled = true;
				dataGridView1.Enabled = true;
			}

			this.pictureBox2.Invalidate();
		}

		/// <summary>
		/// Both radio buttons share this handler. The events for unchecking are ignored, including
		/// those raised by unchecking the other button here, so SetControlStates runs once per
		/// switch.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb != null)
			{ 
				if (rb.Checked == false) return;
				//이 그룹의 다른 버튼의 체크상태는 모두 제거해줘야함.
				foreach(RadioButton other in radioButtonGroup)
				{
					if (other != rb)
						other.Checked = false;					
				}
				SetControlStates();
			}
		}

		/// <summary>
		/// New mode only. Clears symbol and the type list and then lists the family's types sorted
		/// by name. Mapping data is reloaded only when a type is picked.
		/// </summary>
		private void cbxFamily_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.mode != Mode.New)
				return;
			
			this.symbol = null;
			this.cbxType.Items.Clear();

			string[] sortedTypes = _fsList[cbxFamily.SelectedItem.ToString()].Select(s => s.Name).ToArray();

			Array.Sort(sortedTypes);
			cbxType.Items.AddRange(sortedTypes);
		}

		/// <summary>
		/// cbxName is always cleared first, so names for another code or shape never remain. Index
		/// -1, as set by a shape change, stops there and leaves result.GenSection.code as it was.
		/// </summary>
		private void cbxCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			cbxName.Items.Clear();
			if (cbxCode.SelectedIndex == -1) return;

			string code = cbxCode.SelectedItem.ToString();
			string shape = Gen.Section.Shapes[cbxShape.SelectedIndex];
			
			StringCollection NameList = new StringCollection();
			SectionUtil.Instance.GetSectionAll(code, shape, NameList);
			cbxName.Items.AddRange(NameList.Cast<string>().ToArray());

			result.GenSection.code = code;
		}

		/// <summary>
		/// New mode only. A picked type replaces result with a fresh one whose eMappedBy follows
		/// the current radio, then reloads family data. GetRexRevitFamilyInfo must run before the
		/// grids are filled, because they read fam_params and fam_type_param_values. Shape guessing
		/// comes before the grids so their options match the guess.
		/// </summary>
		private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.mode != Mode.New)
				return;

			if (string.IsNullOrEmpty(cbxType.SelectedItem.ToString()))
				return;

			string family_name = cbxFamily.SelectedItem.ToString();
			string type_name = cbxType.SelectedItem.ToString();

			this.symbol = Rvt.Query.Family.GetFamilySymbol(family_name, type_name);
			if (symbol != null)
			{
				result = new SectionMappingResult();
				result.eMappedBy = MappedBy.Custom_Name;
				if (IsParametricMapping())
					result.eMappedBy = MappedBy.Custom_Param;
				GetRexRevitFamilyInfo();

				GuessGenSectionShape();
								
				PopulateDataGridView1();
				PopulateDataGridView2();
				pictureBox3.Invalidate();
			}
		}

		/// <summary>
		/// Stores the name, pushes the section to SectionUtil through GetGenParamValues and
		/// repaints the preview.
		/// </summary>
		private void cbxName_SelectedIndexChanged(object sender, EventArgs e)
		{
			result.GenSection.name = cbxName.SelectedItem.ToString();
			GetGenParamValues();
			pictureBox2.Invalidate();
		}

		/// <summary>
		/// A pair counts as a duplicate when any mapped row already uses the same option, whatever
		/// its Revit parameter, so each option maps from at most one row.
		/// </summary>
		private bool ExistDuplicateParamPair(string RvtParam, string GenParam)
		{
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				if (row.Cells[1].Value == null) continue;

				string rvtParam = row.Cells[0].Value.ToString();
				string genParam = row.Cells[1].Value.ToString();
				if (GenParam == genParam)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Reopens the pair dialog until the user gives a pair that is not a duplicate or cancels.
		/// Cancel adds nothing.
		/// </summary>
		private void buttonAddRow_Click(object sender, EventArgs e)
		{
			string[] revitParams = GetRevitFamilyParameterNames();
			string[] genParams   = GetGenParameterNames();

			DlgDefineParamMapping form = null;
			bool existDup = false;
			do
			{ 
				form = new DlgDefineParamMapping(revitParams, genParams);
				if (form.ShowDialog() == DialogResult.Cancel)
					return;

				existDup = ExistDuplicateParamPair(form.RvtParamSelected, form.GenParamSelected);
				if(existDup)
					MessageBox.Show("Coincident Mapping already exists.");
			}
			while (existDup);

			dataGridView1_addRow(form.RvtParamSelected, form.GenParamSelected);
		}

		/// <summary>
		/// Adds one row with the current shape's options and the chosen option, then rebuilds sizes
		/// and repaints.
		/// </summary>
		private void dataGridView1_addRow(string RvtParam, string GenParam)
		{
			string[] GenOptionParamNames = GetGenParameterNames();

			DataGridViewRow workRow = new DataGridViewRow();

			DataGridViewTextBoxCell txtCol = new DataGridViewTextBoxCell();
			txtCol.Value = RvtParam;
			workRow.Cells.Add(txtCol);

			DataGridViewComboBoxCell comboCol = new DataGridViewComboBoxCell();
			foreach (string item in GenOptionParamNames)
				comboCol.Items.Add(item);
			comboCol.Value = GenParam;
			workRow.Cells.Add(comboCol);

			dataGridView1.Rows.Add(workRow);

			GetGenParamValues();
			pictureBox2.Invalidate();
		}

		/// <summary>
		/// Needs exactly one selected row that already has an option.
		/// </summary>
		private void buttonModRow_Click(object sender, EventArgs e)
		{
			int sel_count = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
			if (sel_count == 0 || sel_count > 1)
			{ 
				MessageBox.Show("Please select a parameter mapping first.");
				return;
			}

			DataGridViewRow dgvRow = dataGridView1.SelectedRows[0];
			if (dgvRow.Cells[1].Value == null)
			{
				MessageBox.Show("Please define a parameter mapping first.");
				return;
			}

			string[] RevitParams = GetRevitFamilyParameterNames();
			string[] GenParams   = GetGenParameterNames();
			
			DlgDefineParamMapping form = new DlgDefineParamMapping(RevitParams, GenParams);
			form.RvtParamSelected = dgvRow.Cells[0].Value.ToString();
			form.GenParamSelected = dgvRow.Cells[1].Value.ToString();

			if (form.ShowDialog() == DialogResult.OK)
			{ 
				// The row being edited is still in the grid, so the duplicate check runs only
				// when its option changes.
				if (form.GenParamSelected != dgvRow.Cells[1].Value.ToString()
					&& ExistDuplicateParamPair(form.RvtParamSelected, form.GenParamSelected))
				{
					MessageBox.Show("Coincident Mapping already exists.");
					return;
				}

				dataGridView1.SelectedRows[0].Cells[0].Value = form.RvtParamSelected;
				dataGridView1.SelectedRows[0].Cells[1].Value = form.GenParamSelected;

				GetGenParamValues();
				pictureBox2.Invalidate();
			}
		}

		private void buttonDelRow_Click(object sender, EventArgs e)
		{
			int sel_count = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
			if (sel_count == 0)
			{
				MessageBox.Show("Please select a parameter mapping to delete.");
				return;
			}

			// Copied into an array first, because removing rows changes SelectedRows during the
			// loop.
			DataGridViewRow[] selRows = dataGridView1.SelectedRows.Cast<DataGridViewRow>().ToArray();
			for (int i = 0; i < sel_count && i < selRows.Length; i++)
			{ 
				DataGridViewRow dgvRow = selRows[i];
				dataGridView1.Rows.Remove(dgvRow);
			}

			GetGenParamValues();
			pictureBox2.Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: sizes, positions and texts come from the form's resource file. The two
		/// radio buttons are placed in different group boxes, the form has no control box, and Load
		/// runs OnLoad.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgDefineSectionMapping));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cbxCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonAddRow = new System.Windows.Forms.Button();
			this.buttonDelRow = new System.Windows.Forms.Button();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.cbxCode = new System.Windows.Forms.ComboBox();
			this.cbxName = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbxFamily = new System.Windows.Forms.ComboBox();
			this.cbxType = new System.Windows.Forms.ComboBox();
			this.labelFamily = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbxShape = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonModRow = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
			// 
			// pictureBox3
			// 
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1,
			this.cbxCol});
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
			this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
			// 
			// dataGridViewTextBoxColumn1
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// cbxCol
			// 
			resources.ApplyResources(this.cbxCol, "cbxCol");
			this.cbxCol.Name = "cbxCol";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.AllowUserToResizeColumns = false;
			this.dataGridView2.AllowUserToResizeRows = false;
			this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Parameter,
			this.Value});
			resources.ApplyResources(this.dataGridView2, "dataGridView2");
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.RowTemplate.Height = 23;
			this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// Parameter
			// 
			resources.ApplyResources(this.Parameter, "Parameter");
			this.Parameter.Name = "Parameter";
			this.Parameter.ReadOnly = true;
			this.Parameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Value
			// 
			resources.ApplyResources(this.Value, "Value");
			this.Value.Name = "Value";
			this.Value.ReadOnly = true;
			this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// buttonAddRow
			// 
			resources.ApplyResources(this.buttonAddRow, "buttonAddRow");
			this.buttonAddRow.Name = "buttonAddRow";
			this.buttonAddRow.UseVisualStyleBackColor = true;
			this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
			// 
			// buttonDelRow
			// 
			resources.ApplyResources(this.buttonDelRow, "buttonDelRow");
			this.buttonDelRow.Name = "buttonDelRow";
			this.buttonDelRow.UseVisualStyleBackColor = true;
			this.buttonDelRow.Click += new System.EventHandler(this.buttonDelRow_Click);
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.Checked = true;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// cbxCode
			// 
			this.cbxCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCode.FormattingEnabled = true;
			resources.ApplyResources(this.cbxCode, "cbxCode");
			this.cbxCode.Name = "cbxCode";
			this.cbxCode.SelectedIndexChanged += new System.EventHandler(this.cbxCode_SelectedIndexChanged);
			// 
			// cbxName
			// 
			this.cbxName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxName.FormattingEnabled = true;
			resources.ApplyResources(this.cbxName, "cbxName");
			this.cbxName.Name = "cbxName";
			this.cbxName.SelectedIndexChanged += new System.EventHandler(this.cbxName_SelectedIndexChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// cbxFamily
			// 
			this.cbxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFamily.FormattingEnabled = true;
			resources.ApplyResources(this.cbxFamily, "cbxFamily");
			this.cbxFamily.Name = "cbxFamily";
			this.cbxFamily.SelectedIndexChanged += new System.EventHandler(this.cbxFamily_SelectedIndexChanged);
			// 
			// cbxType
			// 
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.FormattingEnabled = true;
			resources.ApplyResources(this.cbxType, "cbxType");
			this.cbxType.Name = "cbxType";
			this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
			// 
			// labelFamily
			// 
			resources.ApplyResources(this.labelFamily, "labelFamily");
			this.labelFamily.Name = "labelFamily";
			// 
			// labelType
			// 
			resources.ApplyResources(this.labelType, "labelType");
			this.labelType.Name = "labelType";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelFamily);
			this.groupBox1.Controls.Add(this.labelType);
			this.groupBox1.Controls.Add(this.cbxFamily);
			this.groupBox1.Controls.Add(this.cbxType);
			this.groupBox1.Controls.Add(this.pictureBox3);
			this.groupBox1.Controls.Add(this.dataGridView2);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbxShape);
			this.groupBox2.Controls.Add(this.pictureBox2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.pictureBox1);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.groupBox4);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// cbxShape
			// 
			this.cbxShape.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbxShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxShape.FormattingEnabled = true;
			resources.ApplyResources(this.cbxShape, "cbxShape");
			this.cbxShape.Name = "cbxShape";
			this.cbxShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbxShape_DrawItem);
			this.cbxShape.SelectedIndexChanged += new System.EventHandler(this.cbxShape_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton1);
			this.groupBox3.Controls.Add(this.cbxName);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.cbxCode);
			this.groupBox3.Controls.Add(this.label2);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonAddRow);
			this.groupBox4.Controls.Add(this.buttonModRow);
			this.groupBox4.Controls.Add(this.radioButton2);
			this.groupBox4.Controls.Add(this.buttonDelRow);
			this.groupBox4.Controls.Add(this.dataGridView1);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// buttonModRow
			// 
			resources.ApplyResources(this.buttonModRow, "buttonModRow");
			this.buttonModRow.Name = "buttonModRow";
			this.buttonModRow.UseVisualStyleBackColor = true;
			this.buttonModRow.Click += new System.EventHandler(this.buttonModRow_Click);
			// 
			// DlgDefineSectionMapping
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDefineSectionMapping";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
