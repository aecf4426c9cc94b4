namespace Autodesk.Aec.Arch.DatabaseServices
{
    // In the order of the native calculator flags that StairCalculatorData.CalculationRules maps to them.
    public enum StairCalculationRulesType
    {
        UseHeight,
        UseHeightAndLength,
        UseHeightAndSteps,
        UseHeightAndStepsAndLength,
        UseHeightAndRise,
        UseHeightAndTread,
        UseHeightAndTreadAndLength,
        UseHeightAndStepsAndTread,
        /// <summary>
        /// Highest named value is 8; CalculationRules can also return 9 and -1, which have no
        /// member here.
        /// </summary>
        UseHeightAndRiseRatio,
    }
}
