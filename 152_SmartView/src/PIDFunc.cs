using System;
using PHIFunctionLibrary.Libs;

namespace SmartView
{
    public static class PIDFunc
    {
        /// <summary>
        /// Maps val linearly from valuemin..valuemax onto scalemin..scalemax. For example, 5 in
        /// 0..10 mapped to -1..1 gives vPerc 0.5, bigSpan 1 and a result of 0.
        /// </summary>
        public static double ScaleValue(double val, double valuemin, double valuemax, double scalemin, double scalemax)
        {
            double vPerc = (val - valuemin) / (valuemax - valuemin);
            double bigSpan = vPerc * (scalemax - scalemin);
            return scalemin + bigSpan;
        }

        public static double Clamp(double val, double min, double max)
        {
            if (val > max)
            {
                return max;
            }
            else if (val < min)
            {
                return min;
            }
            else
            {
                return val;
            }
        }

        /// <summary>
        /// Returns three values: [0] is the output in outMin..outMax, [1] is the updated error sum
        /// and [2] is the scaled PV. Feeding [1] and [2] back in as errSum and lastPV carries the
        /// state from one call to the next.
        /// </summary>
        public static double[] Compute(double pv, double pvMin, double pvMax, double sp, double kp, double ki, double kd, double outMin, double outMax, double errSum, double lastPV, DateTime lastUpdate)
        {
            SVApplications.Output("1. PV: " + pv.ToString() + ", PVMin: " + pvMin.ToString() + ", PVMax: " + pvMax.ToString());
            pv = Clamp(pv, pvMin, pvMax);
            SVApplications.Output("2. PV: " + pv.ToString() + ", PVMin: " + pvMin.ToString() + ", PVMax: " + pvMax.ToString());
            //Scale into range -1..1;
            pv = ScaleValue(pv, pvMin, pvMax, -1, 1);
            SVApplications.Output("3. PV: " + pv.ToString() + ", PVMin: " + pvMin.ToString() + ", PVMax: " + pvMax.ToString());

            // The setpoint is clamped and scaled with the PV range, so the error is measured in
            // the same -1..1 units.
            sp = Clamp(sp, pvMin, pvMax);
            sp = ScaleValue(sp, pvMin, pvMax, -1, 1);

            double err = sp - pv;

            double pout = err * kp;
            double iout = 0.0;
            double dout = 0.0;
            double errSumTemp = 0.0;

            //Current time of this calculation
            DateTime now = DateTime.Now;
            double timeChange = (now - lastUpdate).TotalSeconds;
            if (pv >= -1 && pv <= 1)
            {
                // Integrates the error over the seconds elapsed since lastUpdate. When the check
                // fails, errSumTemp stays 0 and the returned sum resets.
                errSumTemp = errSum + (timeChange * err);
                iout = ki * errSumTemp ;
            }
            
            if (timeChange != 0.0)
            {
                // The derivative uses the change in the measurement rather than in the error, so a
                // setpoint step adds no spike. It is skipped when no time has passed, which avoids
                // dividing by zero.
                dout = -kd * (pv - lastPV) / timeChange;
            }
            
            double[] retVals = new double[3];
            retVals[1] = errSumTemp;
            retVals[2] = pv;
            SVApplications.Output(pv.ToString());

            double outputVal = pout + iout + dout;
            // The summed terms are limited to the normalised range before they are mapped to the
            // output range.
            outputVal = Clamp(outputVal, -1, 1);
            outputVal = ScaleValue(outputVal, -1, 1, outMin, outMax);

            retVals[0] = outputVal;
            return retVals;

        }
    }
}
