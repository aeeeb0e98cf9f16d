/*
 * Wraps a WPF PerspectiveCamera and adds look-around, orbiting, panning and framing. Each
 * Position, Target, Up, Angle, Height or Width setter writes through and reruns Compute, which
 * rebuilds the per-pixel step vectors used by Pan. The rotations convert a direction to EBPolar,
 * add drag amounts in radians per pixel, clamp mTheta and convert back.
 */
using System.Windows.Media.Media3D;
using TalneNo.Geometry;
using TalneNo.Maths;
using System;


namespace TalneNo.Renderer
{
public class EBPerspectiveCamera : EBCamera
{
        
        public PerspectiveCamera mCamera;
        

        private double mNearDistance;
        private double mFarDistance;
        public double mOriginalNearDistance;
        public double mOriginalFarDistance;
        private double mHeight;
        private double mWidth;


        /// <summary>
        /// The setter stores the distance in this class only. mCamera's plane distances are set by
        /// CenterOn.
        /// </summary>
        public double NearDistance
        {

            get
            {
                return mNearDistance;
            }
            set
            {
                mNearDistance = value;
                RecalculateClippings();
            }
        }

        public double FarDistance
        {
            get
            {
                return mFarDistance;
            }
            set
            {
                mFarDistance = value;
                RecalculateClippings();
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

        public new double Angle
        {
            get
            {
                return mCamera.FieldOfView;
            }

            set
            {
                mCamera.FieldOfView	=	value;
                Compute();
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

        public EBPerspectiveCamera()
		{
            mIsPerspectiveCamera = true;

			mCamera				=	new PerspectiveCamera();

			// Each of these setters runs Compute while Width and Height are still 0, so Dx, Dy and
			// Dz are not finite until both sizes are assigned. Up keeps the WPF default of +Y.
			Position			=	new System.Windows.Media.Media3D.Point3D(1,0,0);
			Target				=	new System.Windows.Media.Media3D.Vector3D(-1,0,0);
			Angle               =	60.0;


		}

        public void Initialize()
        {
            if (mCamera != null)
            {
                mOriginalFarDistance = mCamera.FarPlaneDistance;
                mOriginalNearDistance = mCamera.NearPlaneDistance;
            }
        }

        public void RecalculateClippings()
        {
        }


        public void TurnAroundPosition( double inDx, double inDy)
		{
			EBPolar polar	=	new EBPolar(Target);
			// The field of view in radians spread over the window height. With Angle 60 and Height
			// 600 that is about 0.00175, so a 100-pixel drag turns about 0.17 radians.
			double	lRatio	=	Angle * Math.PI/((180.0)*Height);

			polar.mPhi		+=	inDx * lRatio;
			polar.mTheta	+=	inDy * lRatio;

			// Clamped to ±1.57, just inside ±π/2. A value past the limit by no more than one
			// millionth passes unchanged.
			if( EBDouble.IsHigher(polar.mTheta, 1.57, EBConstants.Epsilon6)){
				polar.mTheta	=	1.57;
			} else if( EBDouble.IsLower(polar.mTheta, -1.57, EBConstants.Epsilon6)){
				polar.mTheta	=	-1.57;
			}

			EB3DVector target	=	polar.To3DVector();
			target.Normalize();

			Target	=	target;
		}

		public void TurnAroundTarget( double inDx, double inDy, EB3DPoint inRefPoint)
		{
			EB3DVector	vec		=	Position  - inRefPoint;
			// A point ahead along the look direction, as far away as inRefPoint. When Target is a
			// unit vector aimed at inRefPoint, this is inRefPoint itself, so the camera orbits it
			// and keeps looking at it.
			EB3DPoint	target	=	Position + Target * vec.Lenght;

			EBPolar polar		=	new EBPolar(vec);
			double	lRatio		=	Angle * Math.PI/((180.0)*Height);

			polar.mPhi			+=	inDx * lRatio;
			polar.mTheta		+=	inDy * lRatio;

			if( EBDouble.IsHigher(polar.mTheta, 1.57, EBConstants.Epsilon6))
            {
				polar.mTheta	=	1.57;
			}
            else if(EBDouble.IsLower(polar.mTheta, -1.57, EBConstants.Epsilon6))
            {
				polar.mTheta	=	-1.57;
			}

			Position			=	inRefPoint + polar.To3DVector();
			vec					=	target - Position;
			vec.Normalize();

			Target				=	vec;
		}

		public void Pan( double inDx, double inDy, EB3DPoint inRefPoint)
		{
			double lRefD	=	(inRefPoint - Position).Lenght;

			// Only the vertical term is negated here, while the orthographic Pan negates both. At
			// 10 units with a 60-degree view and Height 600, a 5-pixel drag moves about 0.096
			// units.
			EB3DVector dp	=	Dx * lRefD * inDx;
			EB3DVector dp0	=	Dy * lRefD * inDy * -1;

			Position = Position + dp + dp0;
		}

		public void CenterOn( EB3DBoundingBox inBB)
		{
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
			// With a (4,2,1) box the diagonal is about 4.58, so near is about 0.0046 and far about
			// 458.
			mCamera.NearPlaneDistance	=	lSize * 0.001;
			mCamera.FarPlaneDistance	=	lSize * 100;
		}

		void Compute()
		{
			// Rebuilds the screen basis from Target and Up, then scales Dx and Dy to world units
			// per pixel at unit distance. Both become 2·tan(Angle/2)/Height long, about 0.00192
			// for 60 degrees and Height 600.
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
