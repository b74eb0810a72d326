using System;
using System.ComponentModel;
using System.IO;
using ValreVo;
using Bralerio.TalmeRia.App.Shafts.View;

namespace Bralerio.TalmeRia.App.Shafts
{
    public class MainPresenter
    {
        private const int MIN_STAIRS_NR = 1;
        private const int MAX_STAIRS_NR = 20;

        private RenvonixWrapper renvonix;
        private IAutomationHook automationHook;

        private IMainView view;

        private BindingList<Grade> stairsList;

        #region "Constructors"
        public MainPresenter(IMainView view)
        {
            
            this.view = view;
            this.renvonix = new RenvonixWrapper(null);

            stairsList = new BindingList<Grade>();

            this.view.Initialize += new EventHandler(OnViewInit);
            this.view.GradeNumberChanged += new EventHandler(OnViewStairNumberChanged);
            this.view.Generate += new EventHandler(OnViewGenerete);
        }
        #endregion

        #region "Event Hanlders"
        private void OnViewInit(object sender, EventArgs e)
        {
            view.MinimumStairsNumber = MIN_STAIRS_NR;
            view.MaximumStairsNumber = MAX_STAIRS_NR;

            view.GradesNumber = 1;
            stairsList.Add(new Grade(1, 0, 0));
            view.GradeList = stairsList;
        }

        private void OnViewStairNumberChanged(object sender, EventArgs e)
        {
            while (stairsList.Count > view.GradesNumber)
            {
                stairsList.RemoveAt(stairsList.Count - 1);
            }

            for (int i = stairsList.Count; i < view.GradesNumber; i++)
            {
                stairsList.Add(new Grade(stairsList.Count + 1, 0, 0));
            }
        }

        private void OnViewGenerete(object sender, EventArgs e)
        {
            string temp_file = CopyBaseFileToTemp();

            if ((!renvonix.Connect()) || (!renvonix.Open(temp_file)))
            {
                return;
            }

            foreach (Grade grade in stairsList)
            {
                renvonix.SetParameterValue(grade.DiameterName, (double)grade.DiameterValue);
                renvonix.SetParameterValue(grade.LenghtName, (double)grade.LengthValue);
            }

            for (int i = stairsList.Count + 1; i <= MAX_STAIRS_NR; i++)
            {
                renvonix.SetParameterValue(Grade.DIAMETER_PREFIX + i, 0);
                renvonix.SetParameterValue(Grade.LENGTH_PREFIX + i, 0);
            }

            renvonix.Disconnect();
        }
        #endregion

        private string CopyBaseFileToTemp()
        {
            string tempFile = Path.GetTempFileName();
            tempFile = Path.ChangeExtension(tempFile, Path.GetExtension(Globals.SHAFTS_FILE));
            File.Copy(Globals.SHAFTS_FILE, tempFile, true);

            return tempFile;
        }
    }
}
