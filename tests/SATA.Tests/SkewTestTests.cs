/*
 * Runs SATAMATLAB.SkewTest on small hand-made legs and checks its value with separate time vectors
 * for each leg, with both values of the single-pulse switch, with only two inputs, and through
 * both array-returning overloads. It also checks the messages of the exceptions it raises.
 */
namespace Agilent.SATA.Tests
{
    using System;
    using MathWorks.MATLAB.NET.Arrays;
    using Xunit;

    public class SkewTestTests
    {
        // The worked case: TxP crosses at 1.5 and 3.5, TxN at 4/3 and 11/3.
        private static readonly double[] TxP = { 0, 0, 1, 1, 0, 0 };
        /// <summary>
        /// The stated crossings are where each leg passes 0.5 between samples: TxN falls from 0.75
        /// at t=1 to 0 at t=2, which gives 4/3.
        /// </summary>
        private static readonly double[] TxN = { 1, 0.75, 0, 0, 0.75, 1 };
        private static readonly double[] Time = { 0, 1, 2, 3, 4, 5 };

        private static double Scalar(MWArray array)
        {
            return ((MWNumericArray)array).ToScalarDouble();
        }

        [Fact]
        public void SkewOfTwoLegsWithTheirOwnTimes()
        {
            // txn is TxP inverted and every sample is taken 0.2 later, so txn crosses at 1.7 and
            // 3.7 against 1.5 and 3.5, and each difference is -0.2.
            double[] txn = new double[6];
            double[] txnTime = new double[6];
            for (int i = 0; i < 6; i++)
            {
                txn[i] = 1 - TxP[i];
                txnTime[i] = Time[i] + 0.2;
            }
            using (SATAMATLAB sata = new SATAMATLAB())
            {
                MWArray skew = sata.SkewTest(new MWNumericArray(TxP), new MWNumericArray(txn),
                    new MWNumericArray(Time), new MWNumericArray(txnTime), new MWNumericArray(0));
                // The 12-decimal tolerance absorbs rounding in the interpolated crossings.
                Assert.Equal(-0.2, Scalar(skew), 12);
            }
        }

        /// <summary>
        /// With singlePulse 0, the differences 1.5-4/3=1/6 and 3.5-11/3=-1/6 average to 0. With 1,
        /// only the first difference, 1/6, is kept.
        /// </summary>
        [Theory]
        [InlineData(0, 0.0)]
        [InlineData(1, 1.0 / 6)]
        public void SinglePulseTakesTheFirstCrossingElseTheMean(double singlePulse, double expected)
        {
            using (SATAMATLAB sata = new SATAMATLAB())
            {
                MWArray skew = sata.SkewTest(new MWNumericArray(TxP), new MWNumericArray(TxN),
                    new MWNumericArray(Time), new MWNumericArray(Time), new MWNumericArray(singlePulse));
                Assert.Equal(expected, Scalar(skew), 12);
            }
        }

        [Fact]
        public void TwoInputsUseSampleNumbersAsTimes()
        {
            using (SATAMATLAB sata = new SATAMATLAB())
            {
                // With sample numbers as times, TxP crosses at 1.5 and 5.5 and TxN at 2.5 and 6.5,
                // which gives -1 for both edges.
                MWArray skew = sata.SkewTest(new MWNumericArray(new double[] { 0, 0, 1, 1, 1, 1, 0, 0, 0 }),
                    new MWNumericArray(new double[] { 1, 1, 1, 0, 0, 0, 0, 1, 1 }));
                Assert.Equal(-1, Scalar(skew), 12);
            }
        }

        [Fact]
        public void OutputArrayFormsGiveTheSkew()
        {
            MWArray[] argsIn = { new MWNumericArray(TxP), new MWNumericArray(TxN), new MWNumericArray(Time),
                new MWNumericArray(Time), new MWNumericArray(1) };
            using (SATAMATLAB sata = new SATAMATLAB())
            {
                MWArray[] outputs = sata.SkewTest(1, argsIn[0], argsIn[1], argsIn[2], argsIn[3], argsIn[4]);
                Assert.Single(outputs);
                Assert.Equal(1.0 / 6, Scalar(outputs[0]), 12);

                // The ref overload replaces argsOut, so it may start as null.
                MWArray[] argsOut = null;
                sata.SkewTest(1, ref argsOut, argsIn);
                Assert.Single(argsOut);
                Assert.Equal(1.0 / 6, Scalar(argsOut[0]), 12);
            }
        }

        [Fact]
        public void ErrorsCarrySkewTestsMessage()
        {
            using (SATAMATLAB sata = new SATAMATLAB())
            {
                Exception none = Assert.Throws<Exception>(() => sata.SkewTest());
                Assert.Contains("TxP and TxN", none.Message);

                // A TxN held at 1 never crosses, so SkewTest reports that it has no edge.
                Exception flat = Assert.Throws<Exception>(() => sata.SkewTest(new MWNumericArray(TxP),
                    new MWNumericArray(new double[] { 1, 1, 1, 1, 1, 1 })));
                Assert.Contains("TxN has no edge", flat.Message);
            }
        }
    }
}
