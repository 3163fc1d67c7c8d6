/*
 * An empty report class whose behaviour all comes from ReportClass.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace BoxVamSoft
{
    public class VamReport : ReportClass
    {
    }
}
