/*
 * Wraps a WPF OrthographicCamera and keeps the per-pixel step vectors Dx, Dy and Dz in line with
 * its orientation. Each Position, Target, Up, Height or Width setter writes through and then
 * reruns Compute, and Pan and CenterOn move the camera only through those setters.
 */
using System.Windows.Media.Media3D;
using System;
using TalneNo.Geometry;

namespace TalneNo.Renderer
{
	public class EBOrthographicCamera : EBCamera
	{
        public OrthographicCamera mCamera;
        private double mHeight;
        private double mWidth;

        /// <summary>
        /// Always false, and separate from the mIsPerspectiveCamera flag.
        /// </summary>
        public bool isPerspectiveCamera
        {
            get
            {
                return false;
            }
        }

        public new EB3DPoint Position
        {
            get
            {
                return (EB3DPoint)mCamera.Position;
            }

            set
            {
                mCamera.Position = value;
                Compute();
            }
        }

        public new EB3DVector Target
        {
            get
            {
                return (EB3DVector)mCamera.LookDirection;
            }

            set
            {
                mCamera.LookDirection = value;
                Compute();
            }
        }

        public EB3DVector Up
        {
            get
            {
                return (EB3DVector)mCamera.UpDirection;
            }

            set
            {
                mCamera.UpDirection = value;
                Compute();
            }
        }

        /// <summary>
        /// Fixed at 45 degrees. The setter stores nothing, so CenterOn's 40 has no effect.
        /// </summary>
        public new double Angle
        {
            get
            {
                return 45;
            }

            set
            {
            }
        }

        public new double Height
        {
            get
            {
                return mHeight;
            }

            set
            {
                mHeight = value;
                Compute();
            }
        }

        public new double Width
        {
            get
            {
                return mWidth;
            }

            set
            {
                mWidth = value;
                Compute();
            }
        }

        public EB3DVector Dx
		{
			get;
			internal set;
		}

		public EB3DVector Dy
		{
			get;
			internal set;
		}

		public EB3DVector Dz
		{
			get;
			internal set;
		}

        public EBOrthographicCamera
        (
            bool useAs2DCamera

        )
        {
            mIsPerspectiveCamera = false;
            mIs2DCamera = useAs2DCamera;

            // The WPF camera starts at (0,0,-3), looking along +Z with +Y up, and its own view
            // width is 100, not mWidth. No setter runs here, so Dx and Dy, which Pan needs, stay
            // unset until one does.
            mCamera = new OrthographicCamera(new System.Windows.Media.Media3D.Point3D(0, 0, -3), new System.Windows.Media.Media3D.Vector3D(0, 0, 1), new System.Windows.Media.Media3D.Vector3D(0, 1, 0), 100);
        }


        public void TurnAroundPosition( double inDx, double inDy)
		{
		}

		public void TurnAroundTarget( double inDx, double inDy, EB3DPoint inRefPoint)
		{
		}

		/// <summary>
		/// Moves the position opposite to the drag; the look direction stays, so the view shifts
		/// without turning. The step grows with the distance to the reference point.
		/// </summary>
		public void Pan( double inDx, double inDy, EB3DPoint inRefPoint)
		{
			// Example: with the reference point 10 units away and Height 600 (about 0.00138 per
			// pixel), a 5-pixel drag moves the camera about 0.069 units.
			double lRefD	=	(inRefPoint - Position).Lenght;

			EB3DVector dp	=	Dx * lRefD * inDx * -1;
			EB3DVector dp0	=	Dy * lRefD * inDy * -1;

			Position	=	Position + dp + dp0;
		}

		public void CenterOn( EB3DBoundingBox inBB)
		{
			// Steps back from the center by 1.5 times the box's Y size along X and 1.5 times its X
			// size along Y. A box at the origin sized (4,2,1) gives center (2,1,0.5) and position
			// (-1,-5,0.5).
			EB3DPoint center	=	inBB.Min + inBB.Size * 0.5;
			
			EB3DPoint position	=	new EB3DPoint(center);
			position.mX			-=	inBB.Size.mY * 1.5;
			position.mY			-=	inBB.Size.mX * 1.5;
			EB3DVector target	=	center - position;
			target.Normalize();

			Position			=	position;
			Target				=	target;
			Up					=	new EB3DVector(0,0,1);
			Angle				=	40;

			double lSize		=	inBB.Size.Lenght;
			// The clip planes scale with the box diagonal: a diagonal of 10 gives near 0.01 and
			// far 1000.
			mCamera.NearPlaneDistance	=	lSize * 0.001;
			mCamera.FarPlaneDistance	=	lSize * 100;
		}

		void Compute()
		{
			// Dz is the unit look direction, and Dx and Dy come from the ^ operator with Up and
			// then Dz. In the scaling below the Width factors cancel, so both become
			// 2·tan(Angle/2)/Height long. While Width or Height is 0, the results are not finite.
			Dz		=	Target;
			Dz.Normalize();
			Dx		=	Dz ^ Up;
			Dx.Normalize();
			Dy		=	Dz ^ Dx;
			Dy.Normalize();

			double	lAngle		=	Math.Tan(0.5 * Angle * Math.PI / 180);
			double	lRatio		=	lAngle * Width / Height;

			Dx		*=	2 * lRatio / Width;
			Dy		*=	2 * lAngle / Height;
		}
	}
}
