using System;
using System.Collections.Generic;

namespace Zelig_Fertility
{
/// <summary>
/// The species codes of each province (0 Québec, 1 Ontario), each with the b0 and b1 of its
/// group's above-ground biomass equation, biomass (kg) = exp(b0 + b1 * ln(DBH cm)) (Jenkins et al.
/// 2003), and g, the group's mean annual DBH growth in cm.
/// </summary>
public class Species
{
    private Dictionary<(int, String), double[]> id_figures = new Dictionary<(int, String), double[]>();

    public void Add(int province, String code, double b0, double b1, double g)
    {
        id_figures[(province, code)] = new double[] { b0, b1, g };
    }

    public bool Contains(String code, int province)
    {
        return id_figures.ContainsKey((province, code));
    }

    /// <summary>
    /// The tree's annual above-ground biomass increment in kg: biomass(DBH + g) - biomass(DBH).
    /// </summary>
    public double AnnualIncrement(String code, int province, double dbh)
    {
        double[] f = id_figures[(province, code)];
        return Math.Exp(f[0] + f[1] * Math.Log(dbh + f[2])) - Math.Exp(f[0] + f[1] * Math.Log(dbh));
    }
}
}
