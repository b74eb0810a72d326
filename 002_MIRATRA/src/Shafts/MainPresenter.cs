/*
 * Presenter for the shafts view. It keeps a BindingList of Grade rows matching the grade count
 * chosen in the view and, on Generate, writes each grade's diameter and length into a copy of the
 * shafts part through RenvonixWrapper. The view drives all of this through the three events
 * subscribed in the constructor. OnViewInit has to run before the others, because it sets the 1 to
 * 20 range, seeds grade 1 and binds the list.
 */
using System;
using System.ComponentModel;
using System.IO;
using ValreVo;
using Bralerio.TalmeRia.App.Shafts.View;

namespace Bralerio.TalmeRia.App.Shafts
{
    public class MainPresenter
    {
        /// <summary>
        /// MAX_GRADES_NR also bounds the Generate loop, so parameters numbered above 20 are never
        /// written.
        /// </summary>
        private const int MIN_GRADES_NR = 1;
        private const int MAX_GRADES_NR = 20;

        private RenvonixWrapper renvonix;
        private IAutomationHook automationHook;

        private IMainView view;

        private BindingList<Grade> gradesList;

        #region "Constructors"
        public MainPresenter(IMainView view)
        {
            
            this.view = view;
            this.renvonix = new RenvonixWrapper(null);

            gradesList = new BindingList<Grade>();

            this.view.Initialize += new EventHandler(OnViewInit);
            this.view.GradeNumberChanged += new EventHandler(OnViewGradesNumberChanged);
            this.view.Generate += new EventHandler(OnViewGenerate);
        }
        #endregion

        #region "Event Hanlders"
        private void OnViewInit(object sender, EventArgs e)
        {
            view.MinimumGradesNumber = MIN_GRADES_NR;
            view.MaximumGradesNumber = MAX_GRADES_NR;

            view.GradesNumber = 1;
            gradesList.Add(new Grade(1, 0, 0));
            view.GradeList = gradesList;
        }

        /// <summary>
        /// Trims from the end or appends, so existing rows keep their values and numbering stays
        /// contiguous. For example, going from 3 to 5 appends grades 4 and 5 with zero values, and
        /// going back to 2 removes rows 5, 4 and 3 in that order.
        /// </summary>
        private void OnViewGradesNumberChanged(object sender, EventArgs e)
        {
            while (gradesList.Count > view.GradesNumber)
            {
                gradesList.RemoveAt(gradesList.Count - 1);
            }

            for (int i = gradesList.Count; i < view.GradesNumber; i++)
            {
                gradesList.Add(new Grade(gradesList.Count + 1, 0, 0));
            }
        }

        /// <summary>
        /// Works on a temporary copy, so SHAFTS_FILE itself is never opened. If Connect fails, Open
        /// is skipped by short-circuiting, and Disconnect still runs.
        /// </summary>
        private void OnViewGenerate(object sender, EventArgs e)
        {
            string temp_file = CopyBaseFileToTemp();

            if ((!renvonix.Connect()) || (!renvonix.Open(temp_file)))
            {
                renvonix.Disconnect();
                return;
            }

            foreach (Grade grade in gradesList)
            {
                renvonix.SetParameterValue(grade.DiameterName, (double)grade.DiameterValue);
                renvonix.SetParameterValue(grade.LengthName, (double)grade.LengthValue);
            }

            // With 3 grades this zeroes diameter and length parameters 4 through 20, so every
            // numbered parameter up to the maximum receives a value.
            for (int i = gradesList.Count + 1; i <= MAX_GRADES_NR; i++)
            {
                renvonix.SetParameterValue(Grade.DIAMETER_PREFIX + i, 0);
                renvonix.SetParameterValue(Grade.LENGTH_PREFIX + i, 0);
            }

            renvonix.Disconnect();
        }
        #endregion

        /// <summary>
        /// GetTempFileName creates an empty file; it is deleted and only its name is reused with
        /// the base file's extension before the copy, with overwriting allowed.
        /// </summary>
        private string CopyBaseFileToTemp()
        {
            string tempFile = Path.GetTempFileName();
            File.Delete(tempFile);
            tempFile = Path.ChangeExtension(tempFile, Path.GetExtension(Globals.SHAFTS_FILE));
            File.Copy(Globals.SHAFTS_FILE, tempFile, true);

            return tempFile;
        }
    }
}
