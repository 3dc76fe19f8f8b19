namespace Agilent.SATA {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using MathWorks.MATLAB.NET.Arrays;
    using MathWorks.MATLAB.NET.Utility;

    /// <summary>
    /// The SATAMATLAB class provides a CLS compliant Interface to the M-functions
    /// contained in the file:
    /// SkewTest.m
    /// </summary>
    /// <remarks>
    /// @Version 1.1.3147.19525
    /// </remarks>
    public class SATAMATLAB : System.IDisposable
    {
#region Constructors

        /// <summary> 
        /// The static constructor resolves the appropriate MCR instance for 
        /// this CLS Compliant MWArray wrapper to reference when it runs the
        /// MATLAB functions contained in the file:
        /// SkewTest.m.
        /// </summary>
        static SATAMATLAB()
        {
            // The runtime is located from this assembly's own folder, so the archive data it reads
            // must sit beside the built DLL.
            string ctfFilePath = Assembly.GetExecutingAssembly().Location;

            // Finds the last directory separator of the platform: a backslash on Windows, a slash
            // elsewhere.
            int lastDelimiter = ctfFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

            // Cuts from the last separator to the end, leaving the folder with no trailing
            // separator. For example, "C:\app\SATA.dll" becomes "C:\app".
            ctfFilePath = ctfFilePath.Remove(lastDelimiter, (ctfFilePath.Length - lastDelimiter));

            // Passing an empty options array starts the application with no extra runtime options.
            string[] mcrAppOptions = new string[0];
            // If initialization returns false, mcr stays null and every SkewTest overload then
            // throws NullReferenceException.
            if (MWMCR.InitializeApplication(mcrAppOptions))
            {
                // This runs once per process in the static constructor, so all SATAMATLAB
                // instances share this one engine. The argument order must match the MWMCR
                // constructor, which is fed field by field from MCRComponentState.
                mcr = new MWMCR(MCRComponentState.MCC_SATA_name_data,
                    MCRComponentState.MCC_SATA_root_data,
                    MCRComponentState.MCC_SATA_public_data,
                    MCRComponentState.MCC_SATA_session_data,
                    MCRComponentState.MCC_SATA_matlabpath_data,
                    MCRComponentState.MCC_SATA_classpath_data,
                    MCRComponentState.MCC_SATA_libpath_data,
                    MCRComponentState.MCC_SATA_mcr_application_options,
                    MCRComponentState.MCC_SATA_mcr_runtime_options,
                    MCRComponentState.MCC_SATA_mcr_pref_dir,
                    MCRComponentState.MCC_SATA_set_warning_state,                                     
                    ctfFilePath, true);
            }
        }


        /// <summary>
        /// Constructs a new instance of the SATAMATLAB class.
        /// </summary>
        public SATAMATLAB()
        {
        }
        #endregion
#region Finalize

        /// <summary>
        /// Frees the native resources associated with this object
        /// </summary>
        ~SATAMATLAB()
        {
            // Called from the finalizer with false, so only unmanaged state may be touched here,
            // not other managed objects.
            Dispose(false);
        }
        #endregion

#region Dispose

        /// <summary>
        /// Free the native resources associated with this object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already run, so this stops the finalizer from repeating the work.
            System.GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>Provides a single output, 0-input SkewTest method.
        /// </summary>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest()
        {
            // An empty array invokes SkewTest with zero inputs, and only its first output comes
            // back.
            return mcr.EvaluateFunction("SkewTest", new MWArray[]{});
        }


        /// <summary>Provides a single output, 1-input SkewTest method.
        /// </summary>
        /// <param name="TxP">Input argument #1</param>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest(MWArray TxP)
        {
            // Inputs are positional. The routine receives them in the order TxP, TxN, TxPTime,
            // TxNTime, SinglePulse, so omitting one drops every later one.
            return mcr.EvaluateFunction("SkewTest", TxP);
        }


        /// <summary>Provides a single output, 2-input SkewTest method.
        /// </summary>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest(MWArray TxP, MWArray TxN)
        {
            return mcr.EvaluateFunction("SkewTest", TxP, TxN);
        }


        /// <summary>Provides a single output, 3-input SkewTest method.
        /// </summary>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest(MWArray TxP, MWArray TxN, MWArray TxPTime)
        {
            return mcr.EvaluateFunction("SkewTest", TxP, TxN, TxPTime);
        }


        /// <summary>Provides a single output, 4-input SkewTest method.
        /// </summary>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <param name="TxNTime">Input argument #4</param>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest(MWArray TxP, MWArray TxN, MWArray TxPTime, MWArray TxNTime)
        {
            return mcr.EvaluateFunction("SkewTest", TxP, TxN, TxPTime, TxNTime);
        }


        /// <summary>Provides a single output, 5-input SkewTest method.
        /// </summary>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <param name="TxNTime">Input argument #4</param>
        /// <param name="SinglePulse">Input argument #5</param>
        /// <returns>Array of length 1 of the first output</returns>
        public MWArray SkewTest(MWArray TxP, MWArray TxN, MWArray TxPTime, MWArray TxNTime, MWArray SinglePulse)
        {
            // This is the full argument list. The single-output overloads return only the
            // routine's first output.
            return mcr.EvaluateFunction("SkewTest", TxP, TxN, TxPTime, TxNTime, SinglePulse);
        }


        /// <summary>Provides the standard 0-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut)
        {
            // numArgsOut sets how many outputs the routine is asked for, and the returned array
            // has that many entries.
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", new MWArray[]{});
        }


        /// <summary>Provides the standard 1-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="TxP">Input argument #1</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut, MWArray TxP)
        {
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", TxP);
        }


        /// <summary>Provides the standard 2-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut, MWArray TxP, MWArray TxN)
        {
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", TxP, TxN);
        }


        /// <summary>Provides the standard 3-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut, MWArray TxP, MWArray TxN, MWArray TxPTime)
        {
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", TxP, TxN, TxPTime);
        }


        /// <summary>Provides the standard 4-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <param name="TxNTime">Input argument #4</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut, MWArray TxP, MWArray TxN, MWArray TxPTime, MWArray TxNTime)
        {
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", TxP, TxN, TxPTime, TxNTime);
        }


        /// <summary>Provides the standard 5-input SkewTest method with 
        /// indefinite number of output
        /// arguments returned in an array.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="TxP">Input argument #1</param>
        /// <param name="TxN">Input argument #2</param>
        /// <param name="TxPTime">Input argument #3</param>
        /// <param name="TxNTime">Input argument #4</param>
        /// <param name="SinglePulse">Input argument #5</param>
        /// <returns>Array of MWArray output arguments.</returns>
        public MWArray[] SkewTest(int numArgsOut, MWArray TxP, MWArray TxN, MWArray TxPTime, MWArray TxNTime, MWArray 
                                  SinglePulse)
        {
            // The same positional order applies as in the single-output overloads, with numArgsOut
            // placed before the inputs.
            return mcr.EvaluateFunction(numArgsOut, "SkewTest", TxP, TxN, TxPTime, TxNTime, SinglePulse);
        }


        /// <summary>Provides an interface for the SkewTest function in which the input and output
        /// arguments are specified as an array of MWArrays.
        /// </summary>
        /// <param name="numArgsOut">The number of output arguments to return</param>
        /// <param name="argsOut">Array of MWArray output arguments</param>
        /// <param name="argsIn">Array of MWArray input arguments</param>
        public void SkewTest(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsOut is passed by reference so the runtime can replace it with the array of
            // results.
            mcr.EvaluateFunction("SkewTest", numArgsOut, ref argsOut, argsIn);
        }

#region Private Implementation Details

        /// <summary>
        /// A handle to the CLS compliant MWMCR engine instance
        /// </summary>
        private static MWMCR mcr= null;

        #endregion


        #region Dispose

        /// <summary>
        /// This flag is per instance. Disposing one object leaves the shared static mcr in place
        /// for other instances.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Free the native resources associated with this object if they have not already been
        /// released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The check makes repeated Dispose calls, including the one from the finalizer, do
            // nothing after the first.
            if (!this.disposed)
            {
                // Indicate that the instance has been disposed.
                this.disposed= true;
            }
        }

        #endregion

    }
}
