/*
 * Abstract base for interactive measuring tools. It owns the single preview shape, the completion
 * and location-accepted flags, and the prompt and result strings that subclasses fill in.
 * Subclasses implement SetLocation to validate a point and replace the shape through SetShape, and
 * SetStringMeasurePhase to choose the prompt. Render draws whatever shape is current. The shape is
 * disposed on replacement, Restart, Dispose or finalization.
 */
using System;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator.Action
{
    public abstract class Measurer : IDisposable
    {
        #region Fields

        /// <summary>
        /// Set once the shape has been released, so repeated Dispose calls do nothing.
        /// </summary>
        private bool m_disposed;
        private ShapeBase m_shape;
        private bool m_completed;
        private bool m_locationOk;
        private string m_stringMeasurePhase;
        private string m_stringMeasureResult;

        #endregion

        #region Methods

        public Measurer()
        {
            m_disposed = false;
            m_shape = null;
            m_stringMeasurePhase = string.Empty;
            m_stringMeasureResult = string.Empty;
        }

        ~Measurer()
        {
            Dispose(false);
        }

        /// <summary>
        /// The disposing flag is not consulted, so the shape is released on both the Dispose path
        /// and the finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (m_shape != null)
                {
                    m_shape.Dispose();
                    m_shape = null;
                }
                m_disposed = true;
            }
        }

        protected abstract void SetStringMeasurePhase();
        public abstract Vector2 SetLocation(Vector2 currentLocation, Vector2 nearestLocation, bool ortho);

        protected void DeleteShape()
        {
            if (m_shape != null)
            {
                m_shape.Dispose();
                m_shape = null;
            }
        }

        /// <summary>
        /// Disposes the previous preview before storing the new one, so the measurer holds at most
        /// one shape and owns it.
        /// </summary>
        protected void SetShape(ShapeBase shapeBase)
        {
            DeleteShape();
            m_shape = shapeBase;
        }

        /// <summary>
        /// Keeps one coordinate of location and copies the other from baseLocation. An angle in
        /// 45–135 or 225–315 degrees takes X from the base, giving a vertical segment. Any other
        /// angle, including exactly 135 and 315, takes Y from the base, giving a horizontal
        /// segment.
        /// </summary>
        protected Vector2 GetOrthogonalLocation(Vector2 baseLocation, Vector2 location)
        {
            Vector2 ortho = location;
            double degree = Vector2.CalculateAngleDegree(location - baseLocation);

            if (degree >= 45 && degree < 135 ||
                degree >= 225 && degree < 315)
                ortho.X = baseLocation.X;
            else
                ortho.Y = baseLocation.Y;

            return ortho;
        }

        #endregion

        #region Public Method

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Render()
        {
            if (m_shape != null)
            {
                // The shape is lifted along Z by a fixed offset and drawn dashed, in the edit
                // colour and width.
                Vector3 renderOffset = new Vector3(0.0, 0.0, ActionBase.EditShapeRenderingOffsetZ);
                m_shape.Render(renderOffset, ActionBase.EditLineColor, ActionBase.EditLineWidth, LineStipplePattern.Dashed, true, ActionBase.PointSize, false);
            }
        }

        public virtual void ChangeNextPhase()
        {
        }

        public virtual void ChangePreviousPhase()
        {

        }

        /// <summary>
        /// Clears both flags and the shape but leaves the phase and prompt alone. Overrides call
        /// this first and then reset their own phase.
        /// </summary>
        public virtual void Restart()
        {
            m_completed = false;
            m_locationOk = false;
            if (m_shape != null)
            {
                m_shape.Dispose();
                m_shape = null;
            }
        }

        #endregion

        #region Properties

        public bool HasCompleted 
        {
            get
            {
                return m_completed;
            }
            protected set
            {
                m_completed = value;
            }
        }

        public virtual bool IsTopPhase
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Set by SetLocation when the last point was accepted. Subclasses check it in
        /// ChangeNextPhase before advancing.
        /// </summary>
        protected bool LocationOk
        {
            get
            {
                return m_locationOk;
            }
            set
            {
                m_locationOk = value;
            }
        }

        public string StringMeasurePhase
        {
            get
            {
                return m_stringMeasurePhase;
            }
            protected set
            {
                m_stringMeasurePhase = value;
            }
        }

        public string StringMeasureResult
        {
            get
            {
                return m_stringMeasureResult;
            }
            protected set
            {
                m_stringMeasureResult = value;
            }
        }
        #endregion
    }
}
