using System;
using PHIFunctionLibrary.Libs;
namespace SmartView
{
    public static class User_Functions_Library1
    {
        /// <summary>
        /// soma - example function to sum two variables
        /// </summary>
        /// <param name="a">first variable</param>
        /// <param name="b">second variable</param>
        /// <returns>the sum of the two variables</returns>
        public static int soma(int a, int b)
        {
            return a + b;
        }

        /// <summary>
        /// Find the angle of the needle (for semicircle) from 0% to 100%
        /// </summary>
        /// <param name="Value"> a tag value </param>
        /// <returns>The angle from 0% to 100% </returns>
        public static int FindAngleSemicircle0to100(int Value)
        {
            return (Value - 50) * 9 / 5;
        }

        /// <summary>
        /// Find the angle of the needle (for semicircle Plus) from 0% to 100%
        /// </summary>
        /// <param name="Value"> a tag value </param>
        /// <returns>The angle from 0% to 100% </returns>
        public static int FindAngleSemicirclePLus0to100(int Value)
        {
            return ((Value-50)*12/5)-90;
        }

        /// <summary>
        /// Find the angle of the needle (for semicircle Plus Plus) from 0% to 100%
        /// </summary>
        /// <param name="Value"> a tag value </param>
        /// <returns>The angle from 0% to 100% </returns>
        public static int FindAngleSemicirclePLusPlus0to100(int Value)
        {
            return ((Value - 50) * 14 / 5) - 90;
        }

        /// <summary>
        /// TagIncrement - a function that increments two tags
        /// </summary>
        /// <param name="TagA">Tag A</param>
        /// <param name="TagB">Tag B</param>
        /// <returns>The result of (tagA + tagB)</returns>
        public static int TagIncrement(int TagA, int TagB)
        {
            return TagA + TagB;
        }

        /// <summary>
        /// Run external program without log and stop system
        /// </summary>
        /// <param name="path">path to the external program</param>
        public static void Run(string path)
        {
            using (System.Diagnostics.Process.Start(path)) { }
        }

        /// <summary>
        /// Calc diff from two DateTime
        /// </summary>
        /// <param name="startTime">Start Time</param>
        /// <param name="endTime">End Time</param>
        /// <returns></returns>
        public static int Sub(DateTime startTime, DateTime endTime)
        {
            return (int)endTime.Subtract(startTime).TotalMinutes;
        }

        /// <summary>
        /// funsão soma
        /// </summary>
        /// <param name="duration">duração em minutos</param>
        /// <param name="dt">data a ser considerada</param>
        /// <returns></returns>
        public static DateTime Sum(int duration, DateTime dt)
        {
            return dt.AddMinutes(duration);
        }
    }
}
