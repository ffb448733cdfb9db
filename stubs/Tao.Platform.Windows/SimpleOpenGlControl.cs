// Stand-in for Tao's OpenGL control (Tao.Platform.Windows.SimpleOpenGlControl): a plain
// UserControl that keeps the pixel-format and buffer settings the designer gives it and paints
// only its background colour. It creates no OpenGL context; the globe drawn in it is a stand-in
// too.

using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    /// <summary>
    /// A control that an OpenGL renderer draws into.
    /// </summary>
    public class SimpleOpenGlControl : UserControl
    {
        #region Fields

        private byte fAccumBits;
        private byte fColorBits = 32;
        private byte fDepthBits = 16;
        private byte fStencilBits;
        private bool fAutoCheckErrors;
        private bool fAutoFinish;
        private bool fAutoMakeCurrent = true;
        private bool fAutoSwapBuffers = true;

        #endregion

        #region Properties

        /// <summary>
        /// Bits of the accumulation buffer.
        /// </summary>
        public byte AccumBits
        {
            get { return fAccumBits; }
            set { fAccumBits = value; }
        }

        /// <summary>
        /// Bits of colour per pixel.
        /// </summary>
        public byte ColorBits
        {
            get { return fColorBits; }
            set { fColorBits = value; }
        }

        /// <summary>
        /// Bits of the depth buffer.
        /// </summary>
        public byte DepthBits
        {
            get { return fDepthBits; }
            set { fDepthBits = value; }
        }

        /// <summary>
        /// Bits of the stencil buffer.
        /// </summary>
        public byte StencilBits
        {
            get { return fStencilBits; }
            set { fStencilBits = value; }
        }

        /// <summary>
        /// Whether OpenGL errors are checked after each paint.
        /// </summary>
        public bool AutoCheckErrors
        {
            get { return fAutoCheckErrors; }
            set { fAutoCheckErrors = value; }
        }

        /// <summary>
        /// Whether drawing is finished (glFinish) after each paint.
        /// </summary>
        public bool AutoFinish
        {
            get { return fAutoFinish; }
            set { fAutoFinish = value; }
        }

        /// <summary>
        /// Whether the control's context is made current before each paint.
        /// </summary>
        public bool AutoMakeCurrent
        {
            get { return fAutoMakeCurrent; }
            set { fAutoMakeCurrent = value; }
        }

        /// <summary>
        /// Whether the buffers are swapped after each paint.
        /// </summary>
        public bool AutoSwapBuffers
        {
            get { return fAutoSwapBuffers; }
            set { fAutoSwapBuffers = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the control's OpenGL rendering context. The stand-in has no OpenGL and creates
        /// nothing; the control paints its background as any UserControl does.
        /// </summary>
        public void InitializeContexts()
        {
        }

        #endregion
    }
}
