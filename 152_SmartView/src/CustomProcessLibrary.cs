namespace SmartView
{
    /// <summary>
    /// Exposes static methods for modelling user-defined process logic.
    /// </summary>
    public static class CustomProcessLibrary
    {
        /// <summary>
        /// Updates Residue tank level based on the flow through five pipes. Valves 1-3 input fluid into the tank whereas Valves 4-5 dispense fluid out of the tank.
        /// </summary>
        /// <param name="Valve1State">State of Valve 1 in: False (closed) or True (open).</param>
        /// <param name="Valve2State">State of Valve 2 in: False (closed) or True (open).</param>
        /// <param name="Valve3State">State of Valve 3 in: False (closed) or True (open).</param>
        /// <param name="Valve4State">State of Valve 4 out: False (closed) or True (open).</param>
        /// <param name="Valve5State">State of Valve 5 out: False (closed) or True (open).</param>
        /// <param name="Level">Tank level in percent [%].</param>
        /// <param name="LevelMin">Minimum possible tank level in percent [%].</param>
        /// <param name="LevelMax">Maximum possible tank level in percent [%].</param>
        /// <returns>The new level for the residue tank [%].</returns>
		
        public static int TankWashingLevel(bool Valve1State, bool Valve2State, bool Valve3State, bool Valve4State, bool Valve5State, int Level, int LevelMin, int LevelMax)
        {
            // All inlets are applied before the outlets, and each step checks the limit first. At
            // LevelMax with valves 1 and 4 open, the inlet is skipped and the outlet still lowers
            // the level, so the result is LevelMax - 1. A starting level outside the limits is not
            // clamped.
            if (Valve1State && Level < LevelMax)
            {
                Level += 1;
            }
            if (Valve2State && Level < LevelMax)
            {
                Level += 1;
            }
            if (Valve3State && Level < LevelMax)
            {
                Level += 1;
            }
            if (Valve4State && Level > LevelMin)
            {
                Level -= 1;
            }
            if (Valve5State && Level > LevelMin)
            {
                Level -= 1;
            }

            // The net change per call ranges from -2 to +3.
            return Level;
        }

        /// <summary>
        /// Every time Tank Q12 dosage line triggers, the tank should lose 10% of its level range.
        /// </summary>
        /// <param name="Level">Tank level in percent [%].</param>
        /// <param name="LevelMin">Minimum possible tank level in percent [%].</param>
        /// <param name="LevelMax">Maximum possible tank level in percent [%].</param>
        /// <returns>The remaining tank level after decrement is performed [%].</returns>
        public static double TankLineDosageLevel(double Level, double LevelMin, double LevelMax)
        {
            // The step is a tenth of the range, so with LevelMin 20 and LevelMax 120 each trigger
            // removes 10. LevelMin sets only the step size here, not the floor.
            Level -= (LevelMax - LevelMin) * 0.1;
            // The floor is 0.0, so a level of 5 with a step of 10 ends at 0, not -5.
            if (Level < 0.0)
            {
                Level = 0.0;
            }

            return Level;
        }
    }
}
