// Stand-in for the product's native object model: the native functions that src calls on
// StairStyle itself, each over NativeHeap under the managed member's name.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    unsafe partial class StairStyle
    {
        internal static AecStairEnum.RiserType GetRiserType(AecDbStairStyle* p) => NativeHeap.Get<AecStairEnum.RiserType>(p, "RiserType");
        internal static int SetRiserType(AecDbStairStyle* p, AecStairEnum.RiserType value) => NativeHeap.Set(p, "RiserType", value);
        internal static uint GetFlags(AecDbStairStyle* p) => NativeHeap.Get<uint>(p, "Flags");
        internal static int SetFlags(AecDbStairStyle* p, uint value) => NativeHeap.Set(p, "Flags", value);
        internal static bool GetSlab(AecDbStairStyle* p) => NativeHeap.Get<bool>(p, "Slab");
        internal static double GetNosing(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "Nosing");
        internal static int SetNosing(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "Nosing", value);
        internal static double GetTreadThickness(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "TreadThickness");
        internal static int SetTreadThickness(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "TreadThickness", value);
        internal static double GetRiserThickness(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "RiserThickness");
        internal static int SetRiserThickness(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "RiserThickness", value);
        internal static double GetLandingThickness(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "LandingThickness");
        internal static int SetLandingThickness(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "LandingThickness", value);
        internal static double GetAdditionalWidth(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "AdditionalWidth");
        internal static int SetAdditionalWidth(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "AdditionalWidth", value);
        internal static double GetMinimumLandingExtensionDown(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MinimumLandingExtensionDown");
        internal static int SetMinimumLandingExtensionDown(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MinimumLandingExtensionDown", value);
        internal static bool GetMinimumLandingExtensionDownAddTread(AecDbStairStyle* p) => NativeHeap.Get<bool>(p, "MinimumLandingExtensionDownAddTread");
        internal static int SetMinimumLandingExtensionDownAddTread(AecDbStairStyle* p, bool value) => NativeHeap.Set(p, "MinimumLandingExtensionDownAddTread", value);
        internal static double GetMinimumLandingExtensionUp(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MinimumLandingExtensionUp");
        internal static int SetMinimumLandingExtensionUp(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MinimumLandingExtensionUp", value);
        internal static bool GetMinimumLandingExtensionUpAddTread(AecDbStairStyle* p) => NativeHeap.Get<bool>(p, "MinimumLandingExtensionUpAddTread");
        internal static int SetMinimumLandingExtensionUpAddTread(AecDbStairStyle* p, bool value) => NativeHeap.Set(p, "MinimumLandingExtensionUpAddTread", value);
        internal static bool GetCurveCenterStringer(AecDbStairStyle* p) => NativeHeap.Get<bool>(p, "CurveCenterStringer");
        internal static int SetCurveCenterStringer(AecDbStairStyle* p, bool value) => NativeHeap.Set(p, "CurveCenterStringer", value);
        internal static bool GetOverrideCalculator(AecDbStairStyle* p) => NativeHeap.Get<bool>(p, "OverrideCalculator");
        internal static int SetOverrideCalculator(AecDbStairStyle* p, bool value) => NativeHeap.Set(p, "OverrideCalculator", value);
        internal static double GetLowerRuleLimit(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "LowerRuleLimit");
        internal static double GetUpperRuleLimit(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "UpperRuleLimit");
        internal static int SetRuleLimits(AecDbStairStyle* p, double lower, double upper) => NativeHeap.Set(p, "LowerRuleLimit", lower) | NativeHeap.Set(p, "UpperRuleLimit", upper);
        internal static double GetRiseFactor(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "RiseFactor");
        internal static int SetRiseFactor(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "RiseFactor", value);
        internal static double GetTreadFactor(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "TreadFactor");
        internal static int SetTreadFactor(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "TreadFactor", value);
        internal static double GetMinimumRise(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MinimumRise");
        internal static int SetMinimumRise(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MinimumRise", value);
        internal static double GetOptimumRise(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "OptimumRise");
        internal static int SetOptimumRise(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "OptimumRise", value);
        internal static double GetMaximumRise(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MaximumRise");
        internal static int SetMaximumRise(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MaximumRise", value);
        internal static double GetMinimumTread(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MinimumTread");
        internal static int SetMinimumTread(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MinimumTread", value);
        internal static double GetOptimumTread(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "OptimumTread");
        internal static int SetOptimumTread(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "OptimumTread", value);
        internal static double GetMaximumTread(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "MaximumTread");
        internal static int SetMaximumTread(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "MaximumTread", value);
        internal static double GetLandingLength(AecDbStairStyle* p) => NativeHeap.Get<double>(p, "LandingLength");
        internal static int SetLandingLength(AecDbStairStyle* p, double value) => NativeHeap.Set(p, "LandingLength", value);
        internal static AecStairEnum.LandingLocationType GetLandingLocation(AecDbStairStyle* p) => NativeHeap.Get<AecStairEnum.LandingLocationType>(p, "LandingLocation");
        internal static int SetLandingLocation(AecDbStairStyle* p, AecStairEnum.LandingLocationType value) => NativeHeap.Set(p, "LandingLocation", value);

        // Takes over the other style's values (its component definitions stay its own).
        internal static int SetFromStyle(AecDbStairStyle* p, AecDbStairStyle* other)
        {
            foreach (string key in new[] { "RiserType", "Flags", "Slab", "Nosing", "TreadThickness", "RiserThickness", "LandingThickness", "AdditionalWidth", "MinimumLandingExtensionDown", "MinimumLandingExtensionDownAddTread", "MinimumLandingExtensionUp", "MinimumLandingExtensionUpAddTread", "CurveCenterStringer", "OverrideCalculator", "LowerRuleLimit", "UpperRuleLimit", "RiseFactor", "TreadFactor", "MinimumRise", "OptimumRise", "MaximumRise", "MinimumTread", "OptimumTread", "MaximumTread", "LandingLength", "LandingLocation" })
            {
                int status = NativeHeap.Set(p, key, NativeHeap.Get<object>(other, key));
                if (status != 0)
                    return status;
            }
            return 0;
        }
    }
}
