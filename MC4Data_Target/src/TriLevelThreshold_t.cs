namespace MC4Data_Target
{
    // The input threshold of a digital (reed switch, Hall effect) turbine input: TurbineInputT1
    // reads the threshold back as 0 when the input amplifier is off.
    public enum TriLevelThreshold_t
    {
        Threshold_Normal = 0,
    }
}
