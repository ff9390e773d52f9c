namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Range calculations for input channels. A channel maps its signal range (e.g. 4 to 20 mA)
    /// linearly onto its gas range (e.g. 0 to 100 %LEL), so a signal level outside the range
    /// corresponds to a gas value outside it on the same scale: gas per signal unit is
    /// gas span / signal span.
    /// </summary>
    internal static class InputChannelUtility
    {
        /// <summary>
        /// The gas value of the signal over-range limit: the top of the gas range plus the part of
        /// the signal above its top, scaled to gas. 21 mA on 4-20 mA over 0-100 gives
        /// 100 + (21 - 20) * 100 / 16 = 106.25. A gas over-range limit must stay below it.
        /// </summary>
        internal static double calculateValidMaxValue(double dOverRange, double dSignalSpan, double dGasSpan,
            double dMaxSignalLevel, double dMaxGasRange)
        {
            return dMaxGasRange + ((dOverRange - dMaxSignalLevel) * dGasSpan / dSignalSpan);
        }

        /// <summary>
        /// The gas value of the signal under-range limit: the bottom of the gas range minus the
        /// part of the signal below its bottom, scaled to gas. 3 mA on 4-20 mA over 0-100 gives
        /// 0 - (4 - 3) * 100 / 16 = -6.25. A gas under-range limit must stay above it.
        /// </summary>
        internal static double calculateValidMinValue(double dUnderRange, double dSignalSpan, double dGasSpan,
            double dMinSignalLevel, double dMinGasRange)
        {
            return dMinGasRange - ((dMinSignalLevel - dUnderRange) * dGasSpan / dSignalSpan);
        }
    }
}
