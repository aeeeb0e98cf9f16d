/*
 * Two WPF user controls that render a scene and let the mouse change the view. EB2DRenderer draws
 * a fixed closed outline into a System.Drawing bitmap sized to mGridContent and shows it in
 * mImage. Its view is held in EB2DRendererUtil as a distance and an offset. The wheel zoom,
 * middle-button pan, fit-to-content and box zoom all edit that view and then redraw. Box zoom is
 * started from a navigator panel that a button slides in and out. EB3DRenderer builds its own
 * Viewport3D, and Initialise bounds the meshes, adds lights and centres the camera. Mouse drags
 * then orbit, turn or pan the camera, and the wheel moves it toward the point under the cursor.
 */
namespace TalneNo.UI.Xaml {
    
    
    /// <summary>
    /// EB2DRenderer
    /// </summary>
    public partial class EB2DRenderer : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Extent of the white background fill in UpdateImage; the bitmap itself is sized from
        /// mGridContent, not from these fields.
        /// </summary>
        private int mImgWidth = 1024;
        
        private int mImgHeight = 1024;
        
        /// <summary>
        /// Bounds of the wheel zoom as percentages of the view distance: 40 to 400 means 0.4 to
        /// 4.0. Box zoom in LeaveSetViewMode does not apply them.
        /// </summary>
        private int mMinZoom = 40;
        
        private int mMaxZoom = 400;
        
        /// <summary>
        /// World-space vertices of the outline drawn by UpdateImage; each consecutive pair forms
        /// one segment.
        /// </summary>
        private System.Collections.Generic.List<TalneNo.Geometry.EB2DPoint> mPoints;
        
        /// <summary>
        /// Bounds of mPoints, handed to the renderer util once in the constructor; nothing
        /// refreshes it if mPoints changes.
        /// </summary>
        private TalneNo.Geometry.EB2DBoundingBox mScene;
        
        /// <summary>
        /// Holds the view distance and offset and converts between world and screen coordinates;
        /// every pan and zoom edits it and then calls UpdateImage.
        /// </summary>
        private TalneNo.Renderer.EB2DRendererUtil m2DRdrUtil;
        
        /// <summary>
        /// True while the navigator panel is open or opening; the animation's Completed handler
        /// reads it to decide whether to remove the panel.
        /// </summary>
        private bool mMenuOpened;
        
        /// <summary>
        /// Set by the navigator's SetView event and cleared in LeaveSetViewMode; while true, a drag
        /// draws a selection box on mSetViewTmpImage.
        /// </summary>
        private bool mSetViewMode;
        
        /// <summary>
        /// Transparent overlay that is added as the last child of mGridContent while set-view mode
        /// is on.
        /// </summary>
        private System.Windows.Controls.Image mSetViewTmpImage;
        
        /// <summary>
        /// Created on the first button click and then reused, so its event handlers are attached
        /// only once.
        /// </summary>
        private EBRendererNavigationControl mNavigator;
        
        private bool mMouseIsDown;
        
        /// <summary>
        /// Set on a middle-button press and cleared on release; it takes priority over set-view
        /// mode in LeaveMouseEvents and UpdateCursor.
        /// </summary>
        private bool mPanMode;
        
        /// <summary>
        /// Screen and world position from the latest mouse event. The wheel zoom anchors on the
        /// world point, so it reflects the view as it was at that event.
        /// </summary>
        private TalneNo.Geometry.EB2DPoint mLastMouseScreenPos;
        
        private TalneNo.Geometry.EB2DPoint mLastMouseWorldPos;
        
        /// <summary>
        /// Where the current press began; one corner of the set-view rectangle.
        /// </summary>
        private TalneNo.Geometry.EB2DPoint mMouseDownScreenPos;
        
        private TalneNo.Geometry.EB2DPoint mMouseDownWorldPos;
        
        public EB2DRenderer() {
            this.InitializeComponent();
            // A closed outline: the last point repeats the first, so the segment loop closes the
            // shape. Its bounds run from -5 to 5 on both axes.
            mPoints = new System.Collections.Generic.List<TalneNo.Geometry.EB2DPoint>();
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(-5, -5));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(1, -5));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(1, 2));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(5, 2));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(5, 5));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(-5, 5));
            this.mPoints.Add(new TalneNo.Geometry.EB2DPoint(-5, -5));
            // The scene bounds are given to the util before any WorldToScreen call made by
            // UpdateImage.
            mScene = new TalneNo.Geometry.EB2DBoundingBox();
            foreach (TalneNo.Geometry.EB2DPoint lPoint in this.mPoints) {
                mScene.AddPoint(lPoint);
            }
            m2DRdrUtil = new TalneNo.Renderer.EB2DRendererUtil();
            m2DRdrUtil.SetSceneBoundingBox(mScene);
        }
        
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            // The first draw happens here because the constructor runs before layout, when the
            // grid's ActualWidth is still 0.
            this.UpdateImage();
        }
        
        /// <summary>
        /// Generates the bitmap to display.
        /// </summary>
        private void UpdateImage() {
            // Before layout the grid has zero size, and a System.Drawing.Bitmap with a width or
            // height of 0 throws, so drawing waits for Loaded or SizeChanged.
            if (((this.mGridContent.ActualWidth == 0) 
                        || (this.mGridContent.ActualHeight == 0))) {
                return;
            }
            // A new bitmap is made on every call, with the grid's size truncated to int; it starts
            // transparent, hence the white fill.
            System.Drawing.Bitmap lBitmap = new System.Drawing.Bitmap(((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            using (System.Drawing.Graphics lGraphics = System.Drawing.Graphics.FromImage(lBitmap)) {
                lGraphics.FillRectangle(System.Drawing.Brushes.White, 0, 0, mImgWidth, mImgHeight);
                // Count - 1 segments, from point i to point i + 1. The seven constructor points
                // give six edges; with fewer than two points nothing is drawn.
                for (int i = 0; (i < (this.mPoints.Count - 1)); i = (i + 1)) {
                    TalneNo.Geometry.EB2DPoint lp0 = m2DRdrUtil.WorldToScreen(this.mPoints[i], ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
                    TalneNo.Geometry.EB2DPoint lp1 = m2DRdrUtil.WorldToScreen(this.mPoints[(i + 1)], ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
                    lGraphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Red, 8), new System.Drawing.PointF(((float)(lp0.X)), ((float)(lp0.Y))), new System.Drawing.PointF(((float)(lp1.X)), ((float)(lp1.Y))));
                }
            }
            // Replacing Source is what shows the new frame in mImage.
            this.mImage.Source = TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(lBitmap);
        }
        
        /// <summary>
        /// Redraws the selection rectangle on a fresh transparent bitmap, so the previous rectangle
        /// disappears.
        /// </summary>
        private void UpdateSetViewImage() {
            System.Drawing.Bitmap lBitmap = new System.Drawing.Bitmap(((int)(this.mSetViewTmpImage.ActualWidth)), ((int)(this.mSetViewTmpImage.ActualHeight)));
            using (System.Drawing.Graphics lGraphics = System.Drawing.Graphics.FromImage(lBitmap)) {
                System.Drawing.Pen lPen = new System.Drawing.Pen(System.Drawing.Brushes.Blue, 5);
                // A bounding box of the two corners gives Min and Max whatever the drag direction.
                // A press at (300,200) with the cursor at (100,50) gives a 200 by 150 rectangle at
                // (100,50).
                TalneNo.Geometry.EB2DBoundingBox lRect = new TalneNo.Geometry.EB2DBoundingBox();
                lRect.AddPoint(mMouseDownScreenPos);
                lRect.AddPoint(mLastMouseScreenPos);
                lGraphics.DrawRectangle(lPen, ((int)(lRect.Min.X)), ((int)(lRect.Min.Y)), ((int)((lRect.Max.X - lRect.Min.X))), ((int)((lRect.Max.Y - lRect.Min.Y))));
            }
            this.mSetViewTmpImage.Source = TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(lBitmap);
        }
        
        /// <summary>
        /// Opens/Closes the navigation menu.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The height goes from 0 to 200 when opening and from 200 to 0 when closing.
            int lStart = 0;
            int lEnd = 200;
            // The navigator is built once; later clicks only add it to the grid or remove it.
            if ((this.mNavigator == null)) {
                this.mNavigator = new EBRendererNavigationControl();
                this.mNavigator.Name = "GridAdvancedSolution";
                this.mNavigator.FitToContent += new EBRendererNavigationControl.FitToContentEvent(this.MNavigator_FitToContent);
                this.mNavigator.SetView += new EBRendererNavigationControl.SetViewEvent(this.MNavigator_SetView);
                this.RegisterName("GridNavigation", this.mNavigator);
            }
            if ((this.mMenuOpened == false)) {
                System.Windows.Controls.Grid.SetRow(this.mNavigator, 1);
                // A click during the closing animation finds the navigator still in the grid.
                if ((this.GridMenuNavigation.Children.Contains(this.mNavigator) == false)) {
                    this.GridMenuNavigation.Children.Add(this.mNavigator);
                }
                this.mMenuOpened = true;
            }
            else {
                lStart = 200;
                lEnd = 0;
                this.mMenuOpened = false;
            }
            // Animates the Height of GridMenuNavigation over 150 ms. The target is resolved by
            // name in this control's scope because Begin is called with this.
            System.Windows.Media.Animation.DoubleAnimation myDoubleAnimation = new System.Windows.Media.Animation.DoubleAnimation(lStart, lEnd, new System.Windows.Duration(System.TimeSpan.FromMilliseconds(150)));
            System.Windows.Media.Animation.Storyboard.SetTargetName(myDoubleAnimation, GridMenuNavigation.Name);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(myDoubleAnimation, new System.Windows.PropertyPath(System.Windows.Controls.Image.HeightProperty));
            System.Windows.Media.Animation.Storyboard lStoryboard = new System.Windows.Media.Animation.Storyboard();
            lStoryboard.Children.Add(myDoubleAnimation);
            // Removal waits for the animation to end and happens only if the menu is still closed,
            // so a reopen during the closing animation keeps the navigator.
            myDoubleAnimation.Completed += ( (object sender2, System.EventArgs arg) => {
                if ((this.mMenuOpened == false)) {
                    this.GridMenuNavigation.Children.Remove(this.mNavigator);
                }
            } );
            lStoryboard.Begin(this);
        }
        
        /// <summary>
        /// Enables the setView mode
        /// </summary>
        private void MNavigator_SetView() {
            // Starts box-zoom mode. The overlay goes on top of mGridContent, the next drag with a
            // pressed button draws into it, and the release ends the mode in LeaveSetViewMode.
            this.mSetViewMode = true;
            this.mSetViewTmpImage = new System.Windows.Controls.Image();
            this.mGridContent.Children.Add(this.mSetViewTmpImage);
            // The overlay bitmap matches the grid size and stays empty until the first drag move.
            System.Drawing.Bitmap lBitmap = new System.Drawing.Bitmap(((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            using (System.Drawing.Graphics lGraphics = System.Drawing.Graphics.FromImage(lBitmap)) {
                lGraphics.FillRectangle(System.Drawing.Brushes.Transparent, 0, 0, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            }
            this.mSetViewTmpImage.Source = TalneNo.UI.Tools.EBBitmapToImageSourceConverter.BitmapToBitmapSource(lBitmap);
        }
        
        /// <summary>
        /// Returns to the base view: zero offset and distance 1, which is zoom level 100 on the
        /// wheel.
        /// </summary>
        private void MNavigator_FitToContent() {
            m2DRdrUtil.SetViewOffset(new TalneNo.Geometry.EB2DPoint());
            m2DRdrUtil.SetViewDistance(1);
            this.UpdateImage();
        }
        
        /// <summary>
        /// Zoom In/Out
        /// </summary>
        private void Grid_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e) {
            // The cursor position is taken relative to mImage, the same reference the other mouse
            // handlers use.
            System.Windows.Point lMousePosition = e.GetPosition(this.mImage);
            // The zoom is handled as an integer percentage. One notch of 120 adds 12, so distance
            // 1.0 becomes 1.12, and -120 turns it into 0.88. The int cast truncates, so 1.125
            // reads as 112.
            int lZoom = (((int)((m2DRdrUtil.Distance * 100))) 
                        + (e.Delta / 10));
            // A distance of 8 left by a box zoom reads as 800 and clamps to 400, so any single
            // notch then drops it to 4.
            if ((lZoom < mMinZoom)) {
                lZoom = mMinZoom;
            }
            if ((lZoom > mMaxZoom)) {
                lZoom = mMaxZoom;
            }
            // The offset is cleared first so that WorldToScreen returns the raw projection under
            // the new distance. The gap between that projection and the cursor becomes the new
            // offset, which keeps mLastMouseWorldPos under the cursor. That point was recorded
            // under the previous view by the last mouse event. WorldToScreen adds the X offset
            // and subtracts the Y offset, hence the opposite orders.
            m2DRdrUtil.SetViewOffset(new TalneNo.Geometry.EB2DPoint());
            m2DRdrUtil.SetViewDistance((((double)(lZoom)) 
                            / 100));
            TalneNo.Geometry.EB2DPoint lPos = m2DRdrUtil.WorldToScreen(this.mLastMouseWorldPos, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            TalneNo.Geometry.EB2DPoint lOffset = new TalneNo.Geometry.EB2DPoint();
            lOffset.X = (lMousePosition.X - lPos.X);
            lOffset.Y = (lPos.Y - lMousePosition.Y);
            m2DRdrUtil.SetViewOffset(lOffset);
            this.UpdateImage();
        }
        
        /// <summary>
        /// Positions are recorded for every press; the pressed-state check only guards the drag
        /// flag and the capture.
        /// </summary>
        private void Grid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Point lPosition = e.GetPosition(this.mImage);
            this.mLastMouseScreenPos = new TalneNo.Geometry.EB2DPoint(lPosition.X, lPosition.Y);
            this.mLastMouseWorldPos = m2DRdrUtil.ScreenToWorld(this.mLastMouseScreenPos, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            mMouseDownScreenPos = mLastMouseScreenPos;
            mMouseDownWorldPos = mLastMouseWorldPos;
            if ((e.ButtonState == System.Windows.Input.MouseButtonState.Pressed)) {
                mMouseIsDown = true;
                // Capturing the grid keeps move and up events arriving when the cursor leaves it
                // during a drag.
                this.mGridContent.CaptureMouse();
                // Only the middle button pans; the other buttons only start a drag, which draws
                // the box in set-view mode.
                if ((e.ChangedButton == System.Windows.Input.MouseButton.Middle)) {
                    this.mPanMode = true;
                }
            }
        }
        
        private void Grid_MouseMove(System.Windows.Point mousePos) {
            TalneNo.Geometry.EB2DPoint lPos = new TalneNo.Geometry.EB2DPoint(mousePos.X, mousePos.Y);
            // The world point is computed under the view in effect before any pan done in this
            // call.
            TalneNo.Geometry.EB2DPoint lPpos = m2DRdrUtil.ScreenToWorld(lPos, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            // Sets the cursor for the current mode on every move.
            this.UpdateCursor();
            // Dragging is activated.
            if (this.mMouseIsDown) {
                if (this.mPanMode) {
                    // The offset shifts by the screen distance moved since the previous event, so
                    // a pan builds up in small steps. Moving from x 100 to x 110 subtracts 10 from
                    // offset X.
                    TalneNo.Geometry.EB2DPoint lOffset = m2DRdrUtil.ViewOffset;
                    lOffset.X = (lOffset.X 
                                + (mLastMouseScreenPos.X - lPos.X));
                    lOffset.Y = (lOffset.Y 
                                + (mLastMouseScreenPos.Y - lPos.Y));
                    m2DRdrUtil.SetViewOffset(lOffset);
                    this.UpdateImage();
                }
                // Draws the box up to mLastMouseScreenPos, which is updated only after this call,
                // so the box trails the cursor by one event.
                if (mSetViewMode) {
                    this.UpdateSetViewImage();
                }
            }
            // Stored after the drag handling so that the next event measures its delta from here,
            // and so the wheel zoom finds the latest point under the cursor.
            this.mLastMouseScreenPos = lPos;
            mLastMouseWorldPos = lPpos;
        }
        
        private void Grid_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.Grid_MouseMove(e.GetPosition(this.mImage));
        }
        
        /// <summary>
        /// Ends box zoom: removes the overlay, then zooms so the dragged rectangle fills the grid
        /// and centres on it.
        /// </summary>
        private void LeaveSetViewMode() {
            this.mSetViewMode = false;
            // Removes the last child of mGridContent, relying on the overlay being the child most
            // recently added by MNavigator_SetView.
            this.mGridContent.Children.RemoveAt((this.mGridContent.Children.Count - 1));
            TalneNo.Geometry.EB2DBoundingBox lRect = new TalneNo.Geometry.EB2DBoundingBox();
            lRect.AddPoint(mMouseDownScreenPos);
            lRect.AddPoint(mLastMouseScreenPos);
            // On a click without a drag both sides are 0: the view is kept.
            if (((lRect.Width == 0) 
                        && (lRect.Height == 0))) {
                return;
            }
            // Box zoom uses the larger side of the dragged rectangle. A 200 px wide box in an 800
            // px wide grid gives 4, which multiplies the current distance, so 2 becomes 8.
            double lZoom = 0;
            if (TalneNo.Maths.EBDouble.IsHigher(lRect.Width, lRect.Height)) {
                lZoom = (this.mGridContent.ActualWidth / lRect.Width);
            }
            else {
                lZoom = (this.mGridContent.ActualHeight / lRect.Height);
            }
            double lDistance = m2DRdrUtil.Distance;
            lDistance = (lDistance * lZoom);
            TalneNo.Geometry.EB2DPoint lMin = m2DRdrUtil.ScreenToWorld(lRect.Min, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            TalneNo.Geometry.EB2DPoint lMax = m2DRdrUtil.ScreenToWorld(lRect.Max, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            // The centre is converted under the old view, before the distance changes. For a
            // rectangle from (100,50) to (300,200) it is screen point (200,125).
            TalneNo.Geometry.EB2DPoint lCenter = m2DRdrUtil.ScreenToWorld(new TalneNo.Geometry.EB2DPoint((lRect.Min.X + ((lRect.Max.X - lRect.Min.X) 
                                    / 2)), (lRect.Min.Y + ((lRect.Max.Y - lRect.Min.Y) 
                                    / 2))), ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            m2DRdrUtil.SetViewDistance(lDistance);
            // With a zero offset, the centre is projected and then shifted so that it lands at the
            // centre of the view.
            m2DRdrUtil.SetViewOffset(new TalneNo.Geometry.EB2DPoint());
            TalneNo.Geometry.EB2DPoint lPos = m2DRdrUtil.WorldToScreen(lCenter, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            TalneNo.Geometry.EB2DPoint lOffset = new TalneNo.Geometry.EB2DPoint();
            // Projected x 150 in an 800 px wide grid gives offset X 400 - 150 = 250, placing the
            // centre at x 400.
            lOffset.X = ((this.mGridContent.ActualWidth / 2) - lPos.X);
            lOffset.Y = (lPos.Y - (this.mGridContent.ActualHeight / 2));
            m2DRdrUtil.SetViewOffset(lOffset);
            this.UpdateImage();
        }
        
        /// <summary>
        /// Common end of a drag: releases the capture, records the release position in both spaces
        /// and ends the active mode.
        /// </summary>
        private void LeaveMouseEvents(System.Windows.Point mousePos) {
            this.mGridContent.ReleaseMouseCapture();
            mLastMouseScreenPos = new TalneNo.Geometry.EB2DPoint(mousePos.X, mousePos.Y);
            mLastMouseWorldPos = m2DRdrUtil.ScreenToWorld(mLastMouseScreenPos, ((int)(this.mGridContent.ActualWidth)), ((int)(this.mGridContent.ActualHeight)));
            this.mMouseIsDown = false;
            // Pan is checked first, so a middle drag during set-view mode leaves that mode
            // running.
            if (this.mPanMode) {
                this.mPanMode = false;
            }
            else if (this.mSetViewMode) {
                this.LeaveSetViewMode();
            }
            this.UpdateCursor();
        }
        
        private void Grid_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // Only a release ends the drag, and the release position becomes the last position.
            if ((e.ButtonState == System.Windows.Input.MouseButtonState.Released)) {
                this.LeaveMouseEvents(e.GetPosition(this.mImage));
            }
        }
        
        private void Grid_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
        }
        
        /// <summary>
        /// Hand while panning, cross during box zoom, arrow otherwise.
        /// </summary>
        private void UpdateCursor() {
            if (this.mPanMode) {
                System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Hand);
            }
            else if (this.mSetViewMode) {
                System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Cross);
            }
            else {
                System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Arrow);
            }
        }
        
        private void Window_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e) {
            // The bitmap is sized to the grid, so every resize redraws.
            this.UpdateImage();
        }
    }
    
    /// <summary>
    /// EB3DRenderer
    /// </summary>
    public partial class EB3DRenderer : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Scales the wheel step: per 100 units of delta, the camera moves by MouseWheelSpeed / 10
        /// of its distance. With 0 the divisor becomes infinite and the wheel does nothing.
        /// </summary>
        public double MouseWheelSpeed = 1;
        
        private TalneNo.Renderer.EBPerspectiveCamera mCamera;
        
        /// <summary>
        /// Recomputed from the pressed buttons on every mouse move.
        /// </summary>
        private TalneNo.Renderer.EBCamera.eCameraMode mCameraMode;
        
        /// <summary>
        /// Built in the constructor and set as the child of mBorder.
        /// </summary>
        public System.Windows.Controls.Viewport3D mViewport3D;
        
        /// <summary>
        /// Scene point hit at the last press, or the origin when the press missed. Left drags orbit
        /// around it, and Pan receives it.
        /// </summary>
        private TalneNo.Geometry.EB3DPoint mMouseDown3DPoint;
        
        /// <summary>
        /// Set at the press and moved to the cursor after each drag step, so each delta is measured
        /// from the previous event.
        /// </summary>
        private TalneNo.Geometry.EB2DPoint mMouseDown2DPoint;
        
        /// <summary>
        /// Bounds of the mesh positions found in Initialise; the camera is centred on it.
        /// </summary>
        private TalneNo.Geometry.EB3DBoundingBox m3DBoundingBox;
        
        /// <summary>
        /// Filled by MyHitTestResult with each visual that is hit.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.DependencyObject> hitResultsList = new System.Collections.Generic.List<System.Windows.DependencyObject>();
        
        private TalneNo.SceneGraph.EBItem mRootItem;
        
        /// <summary>
        /// kNoMode until Initialise sets kSurfaces.
        /// </summary>
        private EB3DRenderer.eSelectionMode mSelectionMode;
        
        private System.Collections.Generic.List<TalneNo.SceneGraph.EBItem> mHilightedItems;
        
        public delegate void ItemSelectedEventHandler(TalneNo.SceneGraph.EBItem inItem);
        
        public enum eSelectionMode
        {

            kNoMode,

            kSurfaces,

            kMesh,
        }
        
        public EB3DRenderer() {
            this.InitializeComponent();
            m3DBoundingBox = new TalneNo.Geometry.EB3DBoundingBox();
            mCameraMode = TalneNo.Renderer.EBCamera.eCameraMode.kNothing;
            // The viewport is created in code and given the WPF camera held by the camera wrapper.
            mViewport3D = new System.Windows.Controls.Viewport3D();
            mCamera = new TalneNo.Renderer.EBPerspectiveCamera();
            this.mViewport3D.Camera = mCamera.mCamera;
            this.mBorder.Child = this.mViewport3D;
        }
        
        public void Initialise(TalneNo.SceneGraph.EBItem inRootItem) {
            this.mRootItem = inRootItem;
            // The root's Precompute receives this control before the viewport's visuals are
            // scanned for bounds.
            inRootItem.Precompute(this);
            // Only top-level ModelVisual3D children whose content is a GeometryModel3D with a
            // MeshGeometry3D contribute; groups and nested visuals are not walked.
            foreach (System.Windows.Media.Media3D.Visual3D lVisual3d in this.mViewport3D.Children) {
                if ((lVisual3d is System.Windows.Media.Media3D.ModelVisual3D)) {
                    System.Windows.Media.Media3D.Model3D lModel = (lVisual3d as System.Windows.Media.Media3D.ModelVisual3D).Content;
                    if (((lModel != null) 
                                && (lModel is System.Windows.Media.Media3D.GeometryModel3D))) {
                        System.Windows.Media.Media3D.GeometryModel3D lGeometryModel = (lModel as System.Windows.Media.Media3D.GeometryModel3D);
                        if ((lGeometryModel.Geometry is System.Windows.Media.Media3D.MeshGeometry3D)) {
                            foreach (System.Windows.Media.Media3D.Point3D lP in (lGeometryModel.Geometry as System.Windows.Media.Media3D.MeshGeometry3D).Positions) {
                                m3DBoundingBox.AddPoint(((TalneNo.Geometry.EB3DPoint)(lP)));
                            }
                        }
                    }
                }
            }
            // Two white point lights, at (10,10,10) and (-10,10,-10), added after the scan.
            System.Windows.Media.Media3D.ModelVisual3D ltmpVis = new System.Windows.Media.Media3D.ModelVisual3D();
            System.Windows.Media.Media3D.PointLight lLight = new System.Windows.Media.Media3D.PointLight(System.Windows.Media.Colors.White, new System.Windows.Media.Media3D.Point3D(10, 10, 10));
            ltmpVis.Content = lLight;
            this.mViewport3D.Children.Add(ltmpVis);
            ltmpVis = new System.Windows.Media.Media3D.ModelVisual3D();
            lLight = new System.Windows.Media.Media3D.PointLight(System.Windows.Media.Colors.White, new System.Windows.Media.Media3D.Point3D(-10, 10, -10));
            ltmpVis.Content = lLight;
            this.mViewport3D.Children.Add(ltmpVis);
            // Centring needs the complete box, so it comes after the scan.
            this.mCamera.CenterOn(m3DBoundingBox);
            // Overrides any mode set through SetSelectionMode before Initialise.
            this.mSelectionMode = eSelectionMode.kSurfaces;
        }
        
        public void SetSelectionMode(eSelectionMode inMode) {
            this.mSelectionMode = inMode;
        }
        
        public event ItemSelectedEventHandler ItemSelected;
        
        private void UserControl_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Point lmousePos = e.GetPosition(((System.Windows.UIElement)(sender)));
            // The point hit under the cursor becomes the pivot for later left drags and pans.
            this.mMouseDown3DPoint = this.Get3DPointFromMouse(lmousePos);
            this.mMouseDown2DPoint = ((TalneNo.Geometry.EB2DPoint)(lmousePos));
        }
        
        private void UserControl_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            // Left wins over right, and right over middle, when several buttons are down.
            if ((e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)) {
                mCameraMode = TalneNo.Renderer.EBCamera.eCameraMode.kPosition;
            }
            else if ((e.RightButton == System.Windows.Input.MouseButtonState.Pressed)) {
                mCameraMode = TalneNo.Renderer.EBCamera.eCameraMode.kTarget;
            }
            else if ((e.MiddleButton == System.Windows.Input.MouseButtonState.Pressed)) {
                mCameraMode = TalneNo.Renderer.EBCamera.eCameraMode.kPan;
            }
            else {
                mCameraMode = TalneNo.Renderer.EBCamera.eCameraMode.kNothing;
            }
            if (((mCameraMode == TalneNo.Renderer.EBCamera.eCameraMode.kPosition) 
                        && (mMouseDown3DPoint != null))) {
                System.Windows.Point lpt = e.GetPosition(this.mViewport3D);
                System.Windows.Vector ldelta = (lpt - ((System.Windows.Point)(mMouseDown2DPoint)));
                // Orbits about the pressed point with the pixel delta scaled by 5; this is skipped
                // while no press has been recorded.
                mCamera.TurnAroundTarget((5 * ldelta.X), (5 * ldelta.Y), mMouseDown3DPoint);
                this.mMouseDown2DPoint = ((TalneNo.Geometry.EB2DPoint)(lpt));
            }
            else if ((mCameraMode == TalneNo.Renderer.EBCamera.eCameraMode.kTarget)) {
                System.Windows.Point lpt = e.GetPosition(this.mViewport3D);
                System.Windows.Vector ldelta = (lpt - ((System.Windows.Point)(mMouseDown2DPoint)));
                // X is negated here, unlike in the orbit, before turning about the camera
                // position.
                mCamera.TurnAroundPosition(( - ldelta.X), ldelta.Y);
                this.mMouseDown2DPoint = ((TalneNo.Geometry.EB2DPoint)(lpt));
            }
            else if ((mCameraMode == TalneNo.Renderer.EBCamera.eCameraMode.kPan)) {
                System.Windows.Point lpt = e.GetPosition(this.mViewport3D);
                System.Windows.Vector ldelta = (lpt - ((System.Windows.Point)(mMouseDown2DPoint)));
                mCamera.Pan(ldelta.X, ldelta.Y, this.mMouseDown3DPoint);
                this.mMouseDown2DPoint = ((TalneNo.Geometry.EB2DPoint)(lpt));
            }
        }
        
        /// <summary>
        /// Hit-test callback that collects every visual and keeps the test going past the first
        /// hit.
        /// </summary>
        private System.Windows.Media.HitTestResultBehavior MyHitTestResult(System.Windows.Media.HitTestResult result) {
            hitResultsList.Add(result.VisualHit);
            return System.Windows.Media.HitTestResultBehavior.Continue;
        }
        
        /// <summary>
        /// Walks the item tree depth first, calling Test on mesh items that are not shader items;
        /// the children of every item are visited.
        /// </summary>
        private void Test(TalneNo.SceneGraph.EBItem item) {
            if (((item is TalneNo.SceneGraph.EBShaderItem) 
                        == false)) {
                if ((item is TalneNo.SceneGraph.EBMeshItem)) {
                    (item as TalneNo.SceneGraph.EBMeshItem).Test();
                }
            }
            foreach (TalneNo.SceneGraph.EBItem lItem in item.Childs) {
                this.Test(lItem);
            }
        }
        
        private void UserControl_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        }
        
        private void UserControl_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e) {
            TalneNo.Geometry.EB3DPoint lPt = this.Get3DPointFromMouse(e.GetPosition(this.mViewport3D));
            // The origin is how Get3DPointFromMouse reports a miss, so a real hit exactly at the
            // origin also falls back to Position + Target.
            if (((lPt.mX == 0) 
                        && ((lPt.mY == 0) 
                        && (lPt.mZ == 0)))) {
                lPt = (mCamera.Position + mCamera.Target);
            }
            TalneNo.Geometry.EB3DVector lDir = (mCamera.Position - lPt);
            double lDistance = lDir.Lenght;
            lDir.Normalize();
            // Worked case with speed 1: a camera 10 from the point and a delta of 120 give lDelta
            // 1.2 and lReducedDistance 1, so the new distance is 10 - 1.2 = 8.8. A negative delta
            // adds instead.
            double lDelta = (System.Math.Abs(((double)(e.Delta))) / 100);
            double lSign = ((e.Delta < 0) ? 1 : -1);
            double lReducedDistance = (lDistance / ((1 / this.MouseWheelSpeed) 
                        * 10));
            lDir *= (lDistance 
                        + (lReducedDistance 
                        * (lDelta * lSign)));
            // The camera moves along the line through the anchor point and keeps its direction
            // toward it.
            mCamera.Position = (lPt + lDir);
        }
        
        private TalneNo.Geometry.EB3DPoint Get3DPointFromMouse(System.Windows.Point inMousePt) {
            // VisualTreeHelper.HitTest returns the nearest hit along the ray, or null when nothing
            // is hit.
            System.Windows.Media.HitTestResult lTest = System.Windows.Media.VisualTreeHelper.HitTest(this.mViewport3D, inMousePt);
            if (((lTest != null) 
                        && (lTest is System.Windows.Media.Media3D.RayHitTestResult))) {
                System.Windows.Media.Media3D.Point3D lPointHit = (lTest as System.Windows.Media.Media3D.RayHitTestResult).PointHit;
                return ((TalneNo.Geometry.EB3DPoint)(lPointHit));
            }
            // The origin is returned on a miss, and UserControl_MouseWheel tests for it.
            return new TalneNo.Geometry.EB3DPoint();
        }
        
        private void UserControl_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e) {
            // Copies the viewport's rendered size into the camera wrapper.
            this.mCamera.Height = this.mViewport3D.ActualHeight;
            this.mCamera.Width = this.mViewport3D.ActualWidth;
        }
        
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            // Reuses the size handler to give the camera its first size; the handler ignores its
            // arguments, so nulls are passed.
            this.UserControl_SizeChanged(null, null);
        }
    }
}
