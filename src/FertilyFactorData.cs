using System;

namespace Zelig_Fertility
{
/// <summary>
/// One computed plot, as written by writeToCompfertility.
/// </summary>
public class FertilyFactorData
{
    public String ForestName;
    public String PlotNumber;
    public String PlotArea;
    public Double FertilityFactor;
}
}
