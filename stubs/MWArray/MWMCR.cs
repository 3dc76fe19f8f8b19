// Stands in for the MATLAB Runtime's MWArray assembly: the engine that runs the component's
// M-functions, here by handing each call on to GNU Octave's octave-cli.
namespace MathWorks.MATLAB.NET.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using MathWorks.MATLAB.NET.Arrays;

    /// <summary>
    /// Runs the M-functions of one component in octave-cli.
    /// </summary>
    public class MWMCR
    {
        private const string Marker = "--MWMCR outputs--";

        /// <summary>
        /// The archive's path folders that stand on this host.
        /// </summary>
        private readonly List<string> paths = new List<string>();

        /// <summary>
        /// True when octave-cli answers.
        /// </summary>
        public static bool InitializeApplication(string[] options)
        {
            try
            {
                return Run("--version").ExitCode == 0;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps each matlabpath entry that is a folder under ctfPath. The key data and options
        /// are taken as they are and not read.
        /// </summary>
        public MWMCR(string name, string root, byte[] publicData, byte[] sessionData,
            string[] matlabPath, string[] classPath, string[] libPath, string[] applicationOptions,
            string[] runtimeOptions, string prefDir, string[] warningState, string ctfPath, bool isLibrary)
        {
            foreach (string entry in matlabPath)
            {
                string folder = Path.Combine(ctfPath, entry);
                if (Directory.Exists(folder))
                {
                    paths.Add(Path.GetFullPath(folder));
                }
            }
        }

        /// <summary>
        /// Returns the function's first output.
        /// </summary>
        public MWArray EvaluateFunction(string functionName, params MWArray[] argsIn)
        {
            return EvaluateFunction(1, functionName, argsIn)[0];
        }

        /// <summary>
        /// Sets argsOut to the function's numArgsOut outputs.
        /// </summary>
        public void EvaluateFunction(string functionName, int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            argsOut = EvaluateFunction(numArgsOut, functionName, argsIn);
        }

        /// <summary>
        /// Returns the function's numArgsOut outputs. Throws an Exception with Octave's error
        /// text when the function fails.
        /// </summary>
        public MWArray[] EvaluateFunction(int numArgsOut, string functionName, params MWArray[] argsIn)
        {
            StringBuilder script = new StringBuilder();
            foreach (string folder in paths)
            {
                script.AppendLine("addpath('" + folder.Replace("'", "''") + "');");
            }
            string[] inputs = new string[argsIn.Length];
            for (int i = 0; i < argsIn.Length; i++)
            {
                // Each input is cast to MWNumericArray, so any other MWArray kind throws
                // InvalidCastException in this stub. The MATLAB Runtime also passes char, logical,
                // cell and struct arrays.
                MWNumericArray arg = (MWNumericArray)argsIn[i];
                inputs[i] = "in" + (i + 1);
                script.AppendLine(inputs[i] + " = reshape([");
                foreach (double value in arg.Values)
                {
                    script.AppendLine(Format(value));
                }
                script.AppendLine("], " + arg.Rows + ", " + arg.Columns + ");");
            }
            string[] outputs = new string[numArgsOut];
            for (int i = 0; i < numArgsOut; i++)
            {
                outputs[i] = "out" + (i + 1);
            }
            script.AppendLine("try");
            script.AppendLine((numArgsOut > 0 ? "[" + string.Join(", ", outputs) + "] = " : "")
                + functionName + "(" + string.Join(", ", inputs) + ");");
            script.AppendLine("catch err");
            script.AppendLine("fputs(stderr, err.message); exit(1);");
            script.AppendLine("end");
            script.AppendLine("printf('%s\\n', '" + Marker + "');");
            foreach (string output in outputs)
            {
                // Outputs are read back as double, shaped as rows by the product of the remaining
                // dimensions, so an N-d, char or logical result arrives here as a 2-D numeric
                // array. The MATLAB Runtime keeps the result's class and dimensions.
                script.AppendLine("printf('%d %d\\n', size(" + output + ", 1), numel(" + output + ") / max(size(" + output + ", 1), 1));");
                script.AppendLine("printf('%.17g\\n', double(" + output + "));");
            }

            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, script.ToString());
                Result result = Run("--no-init-file --quiet \"" + file + "\"");
                if (result.ExitCode != 0)
                {
                    throw new Exception(result.Error.Trim());
                }
                string text = result.Output.Substring(result.Output.LastIndexOf(Marker) + Marker.Length);
                string[] tokens = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                MWArray[] argsOut = new MWArray[numArgsOut];
                int next = 0;
                for (int i = 0; i < numArgsOut; i++)
                {
                    int rows = int.Parse(tokens[next++], CultureInfo.InvariantCulture);
                    int columns = int.Parse(tokens[next++], CultureInfo.InvariantCulture);
                    double[] values = new double[rows * columns];
                    for (int j = 0; j < values.Length; j++)
                    {
                        values[j] = double.Parse(tokens[next++].Replace("Inf", "Infinity"), CultureInfo.InvariantCulture);
                    }
                    argsOut[i] = new MWNumericArray(rows, columns, values);
                }
                return argsOut;
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A value as M reads it back exactly.
        /// </summary>
        private static string Format(double value)
        {
            if (double.IsInfinity(value))
            {
                return value > 0 ? "Inf" : "-Inf";
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        private struct Result
        {
            public int ExitCode;
            public string Output;
            public string Error;
        }

        private static Result Run(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("octave-cli", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process octave = Process.Start(start))
            {
                var error = octave.StandardError.ReadToEndAsync();
                Result result = new Result();
                result.Output = octave.StandardOutput.ReadToEnd();
                result.Error = error.Result;
                octave.WaitForExit();
                result.ExitCode = octave.ExitCode;
                return result;
            }
        }
    }
}
