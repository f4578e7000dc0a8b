/*
 * Lets the user pick an XCF database, choose which of its stations to include, edit each station's
 * translation, rotation and scale, and write HeXML output through a single SDK object. The
 * constructor stores the paths, builds the controls, clears the transformation boxes and fills the
 * station list from the SDK. The field m_nSelectedIndex links the list handlers: selecting an item
 * first writes the boxes back to the station stored there, then loads the newly selected station
 * and records its index. Checking items enables Generate only while at least one item is checked.
 * Generate stores the current boxes, pushes the check states to the SDK, sets units and HeXML
 * version, generates the file and then exits the application.
 */
using System;
using System.Windows.Forms;
using ScanDataHighLevelSdk;

namespace MultiStationApp
{
    public partial class MultiStationGUI : Form
    {
        // path to the input XCF database file
        string                          m_inputFile;

        // directory where HeXML output should go
        string                          m_outputDir;

        // currently selected station
        uint                            m_nSelectedIndex = ScanDataHighLevelSdk.ScanDataHighLevelSdkC.NO_STATION;


        /// <summary>
        /// Holds the database connection, station selection and per-station transformations for the
        /// form's lifetime; every handler reads and writes station data through this one instance.
        /// </summary>
        ScanDataHighLevelSdkC           oHighLevelSdk = new ScanDataHighLevelSdk.ScanDataHighLevelSdkC();


        public MultiStationGUI(string inputFile, string outputDir)
        {
            m_inputFile = inputFile;
            m_outputDir = outputDir;

            InitializeComponent();

            // Passing NO_STATION clears and disables the nine transformation boxes and stores
            // NO_STATION as the selected index.
            ReadScanTrafo(ScanDataHighLevelSdk.ScanDataHighLevelSdkC.NO_STATION);

            // initialize GUI controls
            textBoxDatabase.Text = System.IO.Path.GetFileName(inputFile);
            // The text box gets only the file name and this label gets the folder, e.g.
            // "C:\data\site.xcf" gives "site.xcf" and "C:\data".
            LblDatabasePath.Text = System.IO.Path.GetDirectoryName(inputFile);

            // The default output name follows the input name, e.g. "site.xcf" becomes "site.xml";
            // Generate later combines it with m_outputDir.
            textBoxOutput.Text   = System.IO.Path.GetFileNameWithoutExtension(inputFile) + ".xml";
            LblOutputPath.Text = outputDir;

            fillStationList();
        }


        // if database input changes, this function needs to be called to
        // update the information about stations in the GUI
        void fillStationList()
        {
            checkedListBoxStations.Items.Clear();
            // Clear raises no ItemCheck, so Generate is disabled here until a station is checked.
            buttonGenerate.Enabled = false;
            // Clears the boxes and drops the stored index, so the index no longer refers to a
            // station of the previously loaded database.
            ReadScanTrafo(ScanDataHighLevelSdk.ScanDataHighLevelSdkC.NO_STATION);

            string path = m_inputFile;
            if (System.IO.File.Exists(path))
            {
                // first check whether input file is a database file
                ScanDataHighLevelSdk.RcT rcCheck = oHighLevelSdk.SetDatabase(path);
                // Only these two codes stop the refill; any other result of SetDatabase falls
                // through to listing the stations.
                if (rcCheck == ScanDataHighLevelSdk.RcT.RC_ERROR_BAD_FILENAME)
                {
                    showErrorMessage("Not a database file (name does not end on .XCF)", "Invalid input file");
                    return;
                }
                else if (rcCheck == ScanDataHighLevelSdk.RcT.RC_ERROR_CANNOT_CONNECT_TO_DB)
                {
                    showErrorMessage("Could not connect to the database", "Corrupt input file");
                    return;
                }


                uint numStations = oHighLevelSdk.GetNumStations();
                // Each list position equals the SDK station index; Generate and the selection
                // handler rely on this when they cast list indices to uint.
                for (uint idx = 0; idx < numStations; ++idx)
                {
                    checkedListBoxStations.Items.Add(oHighLevelSdk.GetStationName(idx));
                    // SetItemChecked raises ItemCheck, so Generate becomes enabled when the
                    // database already marks a station as selected.
                    checkedListBoxStations.SetItemChecked((int)idx, oHighLevelSdk.IsStationSelected(idx));
                }

                // hack to make scrolling work
                checkedListBoxStations.Items.Add("");
                // Selecting the temporary item raises SelectedIndexChanged with an index equal to
                // numStations, one past the last station, so ReadScanTrafo takes its clearing
                // branch.
                checkedListBoxStations.SelectedIndex = checkedListBoxStations.Items.Count - 1;
                checkedListBoxStations.Items.RemoveAt(checkedListBoxStations.SelectedIndex);
            }
            else
            {
                String message = "File " + path + " does not exist";
                showErrorMessage(message, "Input file missing");
            }
        }


        // prevent the user from entering strange characters in the numeric text boxes
        void textBoxKeyPressCheckIfDoubleValue(object sender, KeyPressEventArgs e)
        {
            // standard helper function provided by .NET framework
            if (char.IsDigit(e.KeyChar) == false && char.IsControl(e.KeyChar) == false && e.KeyChar.ToString() != System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator && e.KeyChar != '-')
            {
                // Drops the keystroke. Only digits, the current culture's decimal separator, '-'
                // and control keys pass, so text such as "1-2" can still be typed and is left to
                // textBoxValidating.
                e.Handled = true;
            }
        }


        private void textBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox control = (TextBox)sender;

            try
            {
                Convert.ToDouble(control.Text);
            }
            catch (Exception)
            {
                control.Text = "0.0";
            }
        }


        // when user wants to select another input file, the above methods
        // need to be called for updating the GUI
        private void buttonSelectDatabase_Click(object sender, EventArgs e)
        {
            // The constructor fills this box with the file name only, so File.Exists resolves it
            // against the current working directory; after a dialog pick the box holds the full
            // path.
            string dataPath = textBoxDatabase.Text;
            string initialDirectory = "";
            string initialFile = "";
            if (System.IO.File.Exists(dataPath))
            {
                initialDirectory = System.IO.Path.GetDirectoryName(dataPath);
                initialFile      = System.IO.Path.GetFileName(dataPath);
            }
            else if (System.IO.Directory.Exists(dataPath))
            {
                initialDirectory = dataPath;
            }

            openFileDialogDatabase.InitialDirectory = initialDirectory;
            openFileDialogDatabase.FileName         = initialFile;
            openFileDialogDatabase.Filter           = "Viva Database|*.xcf";
            if (openFileDialogDatabase.ShowDialog() == DialogResult.OK)
            {
                textBoxDatabase.Text = openFileDialogDatabase.FileName;
                // The box and m_inputFile both take the full path before the list is rebuilt from
                // m_inputFile.
                m_inputFile = openFileDialogDatabase.FileName;
                fillStationList();
            }
        }


        private void buttonSelectOutput_Click(object sender, EventArgs e)
        {
            saveFileDialogOutput.Filter = "Viva HeXML|*.xml";
            if (saveFileDialogOutput.ShowDialog() == DialogResult.OK)
            {
                // The chosen full path replaces the default file name in the box; LblOutputPath
                // keeps showing the old directory.
                textBoxOutput.Text = saveFileDialogOutput.FileName;
            }
        }


        // enter key pressed in database field => fill station list again
        private void textBoxDatabaseKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reloads the list from m_inputFile, not from the text in the box.
            if (e.KeyChar == '\r')
            {
                fillStationList();
            }
        }


        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            WriteBackScanTrafo();

            // transfer user-selected station information
            uint numStations = oHighLevelSdk.GetNumStations();
            for (uint idx = 0; idx < numStations; ++idx)
            {
                // The list index is used as the station index, matching the order in which
                // fillStationList added the names.
                bool isChecked = checkedListBoxStations.GetItemChecked((int)idx);
                oHighLevelSdk.SelectStation(idx, isChecked);
                oHighLevelSdk.GetStationUniqueId(idx);
            }

            // override default (meter, radian) with custom (point, degrees)
            oHighLevelSdk.SetOutputUnits(UnitLinearT.UL_SDK_POINTS, UnitAngleT.UA_SDK_DEGREE);

            // override defaults
            oHighLevelSdk.SetHeXMLVersion(HeXmlVersionT.HEXML_VERSION_50);

            // output file from the output box, inside the output directory unless it holds a full path
            string outputFile = System.IO.Path.Combine(m_outputDir, textBoxOutput.Text);

            // generate HeXML output
            ScanDataHighLevelSdk.RcT rc = oHighLevelSdk.Generate(outputFile);

            // check whether all requested data was really output
            if (rc == ScanDataHighLevelSdk.RcT.RC_ERROR_CANNOT_CONNECT_TO_DB || rc == ScanDataHighLevelSdk.RcT.RC_ERROR_BAD_FILENAME)
            {
                showErrorMessage("Could not read all requested data from the database", "Error during generation");
            }
            // The application exits after generation whatever code Generate returned.
            System.Windows.Forms.Application.Exit();
        }


        void WriteBackScanTrafo()
        {

            // Writes back only while m_nSelectedIndex names a station of the loaded database,
            // which ReadScanTrafo records when it fills the boxes.
            if (m_nSelectedIndex >= 0 && m_nSelectedIndex < oHighLevelSdk.GetNumStations())
            {
                double dTransX  = Convert.ToDouble(textBoxTranslationX.Text);
                double dTransY  = Convert.ToDouble(textBoxTranslationY.Text);
                double dTransZ  = Convert.ToDouble(textBoxTranslationZ.Text);
                double dRotX    = Convert.ToDouble(textBoxRotationX.Text);
                double dRotY    = Convert.ToDouble(textBoxRotationY.Text);
                double dRotZ    = Convert.ToDouble(textBoxRotationZ.Text);
                double dScaleX  = Convert.ToDouble(textBoxScaleX.Text);
                double dScaleY  = Convert.ToDouble(textBoxScaleY.Text);
                double dScaleZ  = Convert.ToDouble(textBoxScaleZ.Text);

                RcT rc = oHighLevelSdk.SetScanTrafo(m_nSelectedIndex, dTransX, dTransY, dTransZ, dRotX, dRotY, dRotZ, dScaleX, dScaleY, dScaleZ);

                // Only an out-of-range result is shown, and the caller carries on after the
                // message, e.g. still switching stations or generating.
                if (rc == RcT.RC_ERROR_OUT_OF_RANGE)
                {
                    showErrorMessage("Transformation parameters out of range", "Transformation error");
                }
            }
        }


        void ReadScanTrafo(uint nSelectedStation)
        {

            // Takes the clearing branch for NO_STATION and for any index past the last station,
            // e.g. a list SelectedIndex of -1 cast to uint becomes 4294967295.
            if (nSelectedStation != ScanDataHighLevelSdk.ScanDataHighLevelSdkC.NO_STATION && nSelectedStation < oHighLevelSdk.GetNumStations())
            {
                double dTransX  = 0.0;
                double dTransY  = 0.0;
                double dTransZ  = 0.0;
                double dRotX    = 0.0;
                double dRotY    = 0.0;
                double dRotZ    = 0.0;
                double dScaleX  = 0.0;
                double dScaleY  = 0.0;
                double dScaleZ  = 0.0;

                oHighLevelSdk.GetScanTrafo(nSelectedStation, out dTransX, out dTransY, out dTransZ, out dRotX, out dRotY, out dRotZ, out dScaleX, out dScaleY, out dScaleZ);

                // The format keeps at least one decimal and up to seventeen more in the current
                // culture, e.g. 2 gives "2.0" and 0.125 gives "0.125".
                textBoxTranslationX.Text = dTransX.ToString("0.0################");
                textBoxTranslationY.Text = dTransY.ToString("0.0################");
                textBoxTranslationZ.Text = dTransZ.ToString("0.0################");
                textBoxRotationX.Text    = dRotX.ToString("0.0################");
                textBoxRotationY.Text    = dRotY.ToString("0.0################");
                textBoxRotationZ.Text    = dRotZ.ToString("0.0################");
                textBoxScaleX.Text       = dScaleX.ToString("0.0################");
                textBoxScaleY.Text       = dScaleY.ToString("0.0################");
                textBoxScaleZ.Text       = dScaleZ.ToString("0.0################");

                // activate desired transformation
                textBoxTranslationX.Enabled = true;
                textBoxTranslationY.Enabled = true;
                textBoxTranslationZ.Enabled = true;
                textBoxRotationX.Enabled = true;
                textBoxRotationY.Enabled = true;
                textBoxRotationZ.Enabled = true;

                textBoxScaleX.Enabled = true;
                textBoxScaleY.Enabled = true;
                textBoxScaleZ.Enabled = true;
            }
            else
            {
                // Empty, disabled boxes show that no station's transformation is being edited.
                textBoxTranslationX.Text = "";
                textBoxTranslationY.Text = "";
                textBoxTranslationZ.Text = "";
                textBoxRotationX.Text = "";
                textBoxRotationY.Text = "";
                textBoxRotationZ.Text = "";
                textBoxScaleX.Text = "";
                textBoxScaleY.Text = "";
                textBoxScaleZ.Text = "";

                // no transformation selected
                textBoxTranslationX.Enabled = false;
                textBoxTranslationY.Enabled = false;
                textBoxTranslationZ.Enabled = false;
                textBoxRotationX.Enabled = false;
                textBoxRotationY.Enabled = false;
                textBoxRotationZ.Enabled = false;
                textBoxScaleX.Enabled = false;
                textBoxScaleY.Enabled = false;
                textBoxScaleZ.Enabled = false;
            }

            // Recorded in both branches, so the next WriteBackScanTrafo targets this station or,
            // after clearing, no station.
            m_nSelectedIndex = nSelectedStation;
        }


        // write back current station
        private void checkedListBoxStations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Must run before ReadScanTrafo: m_nSelectedIndex still names the previous station,
            // and reading first would overwrite its unsaved edits.
            WriteBackScanTrafo();

            // With no selection SelectedIndex is -1, which becomes uint.MaxValue and makes
            // ReadScanTrafo clear the boxes.
            uint nSelectedIndex = (uint) checkedListBoxStations.SelectedIndex;

            ReadScanTrafo(nSelectedIndex);
        }


        private void checkedListBoxStations_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // e.NewValue is the pending state of item e.Index; e.g. unchecking the only checked
            // item leaves this false and no other item sets it, so Generate is disabled.
            bool bAnySelected = (e.NewValue == CheckState.Checked);
            int iItemCount = checkedListBoxStations.Items.Count;
            // "asymmetric" check necessary because checklist box has not yet updated the item at e.Index
            for (int i = 0; i < iItemCount; ++i)
            {
                if (e.Index != i)
                {
                    bool bChecked = checkedListBoxStations.GetItemChecked(i);
                    if (bChecked)
                    {
                       bAnySelected = true;
                    }
                }
            }
                       
            buttonGenerate.Enabled = bAnySelected;
        }


        // standalone method to display information to the end user
        static void showErrorMessage(string message, string title)
        {
            // Every title gets the "Multi Station: " prefix, e.g. "Multi Station: Input file
            // missing".
            MessageBox.Show(message, "Multi Station: " + title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
