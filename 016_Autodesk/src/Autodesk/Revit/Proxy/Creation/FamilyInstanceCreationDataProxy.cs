/*
 * Holds the arguments for creating one family instance. Nine constructors each capture a different
 * combination of symbol, location, curve, level, host, face, reference direction or adaptive
 * points. Each constructor records a tag from 1 to 9 in m_ctorIndex, so a consumer can tell which
 * combination is populated and which fields are meant to be null. The two face-based constructors
 * and the adaptive-points constructor reject null arguments. The others store whatever they are
 * given. Axis and RotateAngle can be set after construction, and only RotateAngle checks its
 * input.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.Creation
{
    internal class FamilyInstanceCreationDataProxy
    {
        /// <summary>
        /// SourceFile is attached to every exception this class throws, and CtorFunction to those
        /// thrown from constructors; each throw site pairs them with its own number.
        /// </summary>
        private const string SourceFile = "F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceCreationDataProxy.cpp";
        private const string CtorFunction = "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::FamilyInstanceCreationDataProxy";

        /// <summary>
        /// These fields are internal so that code in the same assembly can read the captured
        /// arguments directly. Any reference field a constructor does not assign keeps the C#
        /// default of null.
        /// </summary>
        internal XYZProxy m_location;
        internal FamilySymbolProxy m_symbol;
        internal StructuralTypeProxy m_structuralType;
        internal CurveProxy m_curve;
        internal LevelProxy m_level;
        internal ElementProxy m_host;
        internal XYZProxy m_referenceDirection;
        internal FaceProxy m_face;
        internal IList<XYZProxy> m_adaptivePoints;
        /// <summary>
        /// Tells which constructor filled the object: 1 is location and type, 2 is curve and level,
        /// 3 is location and level, 4 is location and host, 5 is location, host and level, 6 is
        /// location, host and direction, 7 is face, point and direction, 8 is face and line, and 9
        /// is adaptive points.
        /// </summary>
        internal int m_ctorIndex;
        private LineProxy m_axis;
        private double m_rotateAngle;

        /// <summary>
        /// Face-based placement at a point with a reference direction. Arguments are checked in the
        /// order face, location, referenceDirection, symbol, so the first null found decides which
        /// exception is thrown.
        /// </summary>
        public FamilyInstanceCreationDataProxy(FaceProxy face, XYZProxy location, XYZProxy referenceDirection, FamilySymbolProxy symbol)
        {
            if (face == null)
            {
                string paramName = "face";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 87, CtorFunction), paramName);
            }
            if (location == null)
            {
                string paramName = "location";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 89, CtorFunction), paramName);
            }
            if (referenceDirection == null)
            {
                string paramName = "direction";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 91, CtorFunction), paramName);
            }
            if (symbol == null)
            {
                string paramName = "symbol";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 93, CtorFunction), paramName);
            }
            // A non-null face is still rejected when it carries no Reference, and the message
            // explains how to obtain one from element geometry.
            if (face.Reference == null)
            {
                string paramName = "face";
                string message = "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.";
                throw new ArgumentExceptionProxy(new FunctionIdProxy(SourceFile, 95, CtorFunction), message, paramName);
            }
            // The structural type is fixed to NonStructural, and every field this variant does not
            // use is explicitly set to null.
            m_location = location;
            m_symbol = symbol;
            m_structuralType = StructuralTypeProxy.NonStructural;
            m_curve = null;
            m_level = null;
            m_host = null;
            m_referenceDirection = referenceDirection;
            m_face = face;
            m_ctorIndex = 7;
            m_axis = null;
            m_rotateAngle = 0;
            // GC.KeepAlive keeps this object reachable until the end of the constructor.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Face-based placement along a line. The line is stored in m_curve and m_location stays
        /// null.
        /// </summary>
        public FamilyInstanceCreationDataProxy(FaceProxy face, LineProxy position, FamilySymbolProxy symbol)
        {
            if (face == null)
            {
                string paramName = "face";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 116, CtorFunction), paramName);
            }
            if (position == null)
            {
                string paramName = "position";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 118, CtorFunction), paramName);
            }
            if (symbol == null)
            {
                string paramName = "symbol";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 120, CtorFunction), paramName);
            }
            if (face.Reference == null)
            {
                string paramName = "face";
                string message = "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.";
                throw new ArgumentExceptionProxy(new FunctionIdProxy(SourceFile, 122, CtorFunction), message, paramName);
            }
            m_location = null;
            m_symbol = symbol;
            m_structuralType = StructuralTypeProxy.NonStructural;
            m_curve = position;
            m_level = null;
            m_host = null;
            m_referenceDirection = null;
            m_face = face;
            m_ctorIndex = 8;
            m_axis = null;
            m_rotateAngle = 0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// No argument is checked here, so nulls are stored as given. The curve, level, face,
        /// adaptive points and axis keep their null default.
        /// </summary>
        public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, XYZProxy referenceDirection, ElementProxy host, StructuralTypeProxy structuralType)
        {
            m_location = location;
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_host = host;
            m_referenceDirection = referenceDirection;
            m_ctorIndex = 6;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// Point placement with both a host and a level. As in the other unchecked variants, nulls
        /// pass through.
        /// </summary>
        public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, ElementProxy host, LevelProxy level, StructuralTypeProxy structuralType)
        {
            m_location = location;
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_level = level;
            m_host = host;
            m_ctorIndex = 5;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// The null checks run after the fields are assigned. A null symbol is reported before a
        /// null point list, and an empty list is accepted.
        /// </summary>
        public FamilyInstanceCreationDataProxy(FamilySymbolProxy symbol, IList<XYZProxy> adaptivePoints)
        {
            m_location = null;
            m_symbol = symbol;
            m_structuralType = StructuralTypeProxy.NonStructural;
            m_curve = null;
            m_level = null;
            m_host = null;
            m_adaptivePoints = adaptivePoints;
            m_ctorIndex = 9;
            m_axis = null;
            m_rotateAngle = 0;
            string paramName;
            if (symbol == null)
            {
                paramName = "symbol";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 135, CtorFunction), paramName);
            }
            if (m_adaptivePoints == null)
            {
                paramName = "adaptivePoints";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 137, CtorFunction), paramName);
            }
        }

        /// <summary>
        /// Point placement on a host, with the level and reference direction left null.
        /// </summary>
        public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, ElementProxy host, StructuralTypeProxy structuralType)
        {
            m_location = location;
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_host = host;
            m_ctorIndex = 4;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// Point placement on a level, with no host.
        /// </summary>
        public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, LevelProxy level, StructuralTypeProxy structuralType)
        {
            m_location = location;
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_level = level;
            m_ctorIndex = 3;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// Curve-based placement on a level; m_location is left null.
        /// </summary>
        public FamilyInstanceCreationDataProxy(CurveProxy curve, FamilySymbolProxy symbol, LevelProxy level, StructuralTypeProxy structuralType)
        {
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_curve = curve;
            m_level = level;
            m_ctorIndex = 2;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// The smallest variant, holding only location, symbol and structural type.
        /// </summary>
        public FamilyInstanceCreationDataProxy(XYZProxy location, FamilySymbolProxy symbol, StructuralTypeProxy structuralType)
        {
            m_location = location;
            m_symbol = symbol;
            m_structuralType = structuralType;
            m_ctorIndex = 1;
            m_rotateAngle = 0;
        }

        /// <summary>
        /// Axis has no validation and may be set to null.
        /// </summary>
        public LineProxy Axis
        {
            get => m_axis;
            set => m_axis = value;
        }

        public double RotateAngle
        {
            get => m_rotateAngle;
            set
            {
                // double.IsFinite rejects NaN and both infinities. For example, setting 1.57
                // stores it, while setting double.PositiveInfinity throws ArgumentExceptionProxy
                // and keeps the previous angle.
                if (!double.IsFinite(value))
                {
                    string paramName = "value";
                    string message = "Value is not a finite number.";
                    throw new ArgumentExceptionProxy(new FunctionIdProxy(SourceFile, 152, "Autodesk::Revit::Proxy::Creation::FamilyInstanceCreationDataProxy::RotateAngle::set"), message, paramName);
                }
                m_rotateAngle = value;
            }
        }
    }
}
