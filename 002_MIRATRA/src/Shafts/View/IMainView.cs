/*
 * Declares a view contract for shaft grades: a grade count, its write-only bounds, a bound grade
 * list and three events.
 */
using System;

namespace Bralerio.TalmeRia.App.Shafts.View
{
public interface IMainView
{
    int GradesNumber { get; set; }
    int MinimumGradesNumber { set; }
    int MaximumGradesNumber { set; }
    System.ComponentModel.BindingList<Bralerio.TalmeRia.App.Shafts.Grade> GradeList { set; }

    event EventHandler Generate;
    event EventHandler Initialize;
    event EventHandler GradeNumberChanged;
}
}
