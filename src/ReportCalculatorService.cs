/// <summary>
/// Calculation flags, off by default. The families override the same three flags as
/// SupportsTotals/Averages/Rounding, SupportsCalculation1..3 or IsCalculationAllowed01..03.
/// </summary>
public class ReportCalculatorService
{
    public virtual bool SupportsTotals() { return SupportsCalculation1; }
    public virtual bool SupportsAverages() { return SupportsCalculation2; }
    public virtual bool SupportsRounding() { return SupportsCalculation3; }

    public virtual bool SupportsCalculation1 { get { return IsCalculationAllowed01; } }
    public virtual bool SupportsCalculation2 { get { return IsCalculationAllowed02; } }
    public virtual bool SupportsCalculation3 { get { return IsCalculationAllowed03; } }

    public virtual bool IsCalculationAllowed01 { get { return false; } }
    public virtual bool IsCalculationAllowed02 { get { return false; } }
    public virtual bool IsCalculationAllowed03 { get { return false; } }
}
