/*
 * Handles the start-page and folder-selection events of the DiskWorker form. Clicking the
 * optimizer tile or its labels with isAdmin set opens the optimizer page and lists the system
 * drive first, then each other ready drive. It also fills the system-drive summary labels and
 * stores the bare drive letter in diskToBeOptimized before calling getListOfFiles. The cleaner
 * tile and its labels open p1; without isAdmin both tiles show a restart-as-administrator popup
 * and return to p0. Tick-box handlers flip flags in the back end's whichFolder, whichFolderIE,
 * whichFolderFirefox and whichFolderGoogle arrays, then redraw each box from the new flag.
 */
#region namespaces
using System;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.generalPopup;
using systemOptimizer.Properties;
using System.IO;
using systemOptimizer.diskCleaner.diskController;
#endregion

namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    public partial class DiskWorker : Form
    {
        #region Components
        //main form style__________________________________________________________________
        private void DiskWorker_Load(object sender, EventArgs e)
        {
            // The transparent style has to be switched on before the next line. WinForms throws an
            // ArgumentException when a control without SupportsTransparentBackColor is given a
            // BackColor whose alpha is below 255, and Color.Transparent has alpha 0.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
        //_________________________________________________________________________________

        //panel p0 componenets.Start.
        private void panel22_Click(object sender, EventArgs e)
        {
            // Optimizer tile click. isAdmin is only read here, not set. The whole drive setup sits
            // on the admin branch, so a non-admin click leaves comboBox1, the summary labels and
            // diskToBeOptimized as they were.
            if (isAdmin) { //check if process is admin?
                // The page switch comes first. The combo box is then rebuilt from scratch on every
                // click, which is why its items are cleared before anything is added.
                showP1_diskOptimizer();//then show p1 of diskoptimizer

                //Here the code to get system active disk,
                // and load it as default item selected in combobox.
                comboBox1.Items.Clear();
                // SystemDirectory is a path such as C:\Windows\system32, so splitting on the
                // backslash gives {"C:", "Windows", "system32"}. systemPath[0] is therefore the
                // drive with its colon, "C:".
                string[] systemPath = System.Environment.SystemDirectory.Split('\\');
                // Text is set before the matching item exists. The SelectedIndex = 0 further down
                // selects the same string, e.g. "C:  SYSTEM DRIVE" with two spaces.
                comboBox1.Text = systemPath[0] + "  SYSTEM DRIVE";
                // The system drive is added before the loop, so it always sits at index 0 and the
                // list is never empty when SelectedIndex is set.
                comboBox1.Items.Add(systemPath[0] + "  SYSTEM DRIVE");
                // The drive list comes from optimizerBackEnd. Each entry is tested for readiness
                // below, and only ready drives are read.
                DriveInfo[] allDrives = optimizerBackEnd.getDrives();
                foreach (DriveInfo d in allDrives)
                {
                    // Not-ready drives, such as an empty removable or optical drive, are skipped.
                    // Reading TotalSize, TotalFreeSpace or VolumeLabel on a not-ready drive throws
                    // an IOException.
                    if (d.IsReady == true)
                    {
                        // DriveInfo.Name keeps a trailing backslash ("C:\"), so "C:" + "\\" is
                        // built to match it with an exact, case-sensitive compare. The matching
                        // drive is not listed again, because it is already item 0; it feeds the
                        // summary labels instead.
                        if (d.Name != systemPath[0] + "\\")
                        {
                            // Each item is the first two characters of the root, then two spaces,
                            // then the upper-cased volume label. A root of "D:\" with label "Data"
                            // becomes "D:  DATA", and a drive with an empty label shows just "D:
                            // ".
                            comboBox1.Items.Add(d.Name[0].ToString() + d.Name[1].ToString() + "  " + d.VolumeLabel.ToUpper());
                        }
                        else
                        {
                            // The summary heading names the system drive, e.g. "C: Drive summary".
                            label25.Text = systemPath[0] + " Drive summary";
                            // 1073741824 is 2^30, so these are binary gigabytes, and the long
                            // division truncates. A 255,999,999,999-byte disk gives 238 rather
                            // than 238.4, and a volume under 1 GiB shows "0 GB".
                            label33.Text = (d.TotalSize / (1073741824)).ToString() + " GB";
                            // TotalFreeSpace counts all free bytes on the volume, ignoring
                            // per-user quotas (AvailableFreeSpace would respect them). It is
                            // truncated to whole GiB the same way.
                            label34.Text = (d.TotalFreeSpace / (1073741824)).ToString() + " GB";
                            // DriveType prints as its enum name, e.g. "Fixed" or "Removable".
                            label46.Text = d.DriveType.ToString();
                            // getLastDefragOn receives the full root with its backslash, e.g.
                            // "C:\", not the bare letter later kept in diskToBeOptimized.
                            label44.Text = optimizerBackEnd.getLastDefragOn(d.Name);
                        }
                    }
                }
                // Index 0 always exists because of the item added before the loop. Selecting it
                // makes the system drive the default choice, whatever other drives were found.
                comboBox1.SelectedIndex = 0;
                // Splitting "C:" on the colon gives {"C", ""}, so diskToBeOptimized keeps only the
                // bare letter, with no colon and no backslash.
                string[] temp2 = systemPath[0].Split(':');
                diskToBeOptimized = temp2[0];
                // listOfFiles is filled only after diskToBeOptimized is set.
                listOfFiles = getListOfFiles();
            }
            else
            {
                //else ask it to be admin
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                // The popup is placed at the form's client origin, converted to screen
                // coordinates, and sized 530 by 445. It is initialised with title, message and
                // button text before showPopup is called.
                messageBox.showPopup();
                // showP0 puts the start page back, so a refused click leaves the user on p0.
                showP0();
            }
            
        }

        /// <summary>
        /// Hover on the optimizer tile swaps its background to the hover image; leaving it restores
        /// diskoptIdle1.
        /// </summary>
        private void panel22_MouseEnter(object sender, EventArgs e)
        {
            panel22.BackgroundImage = Resources.diskoptHover;
        }
        private void panel22_MouseLeave(object sender, EventArgs e)
        {
            panel22.BackgroundImage = Resources.diskoptIdle1;
        }
        //__________________________________________________________________________________________________

        private void panel23_Click(object sender, EventArgs e)
        {
            // Unlike the optimizer tile, the cleaner tile only switches to p1 and prepares no
            // drive data.
            if (isAdmin)
            {//check if process is admin?
                showP1();//then show p1
            }
            else
            {   //else ask it to be admin
                // Same administrator popup and return to p0 as the optimizer tile.
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
            }
        }

        /// <summary>
        /// Hover pair for the cleaner tile, swapping between diskcleanerHover and diskcleanerIdle1.
        /// </summary>
        private void panel23_MouseEnter(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerHover;
        }
        private void panel23_MouseLeave(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerIdle1;
        }

        //label events of panel p0
        private void label72_MouseEnter(object sender, EventArgs e)
        {
            // Entering label72 repaints panel22, not the label, so the optimizer tile keeps its
            // hover image while the pointer is on its text.
            panel22.BackgroundImage = Resources.diskoptHover;
        }

        private void label73_MouseEnter(object sender, EventArgs e)
        {
            panel22.BackgroundImage = Resources.diskoptHover;
        }

        /// <summary>
        /// Leaving either optimizer label sets panel22 to diskoptIdle. That is a different resource
        /// from the diskoptIdle1 that panel22_MouseLeave sets.
        /// </summary>
        private void label72_MouseLeave(object sender, EventArgs e)
        {
            panel22.BackgroundImage = Resources.diskoptIdle;
        }

        private void label73_MouseLeave(object sender, EventArgs e)
        {
            panel22.BackgroundImage = Resources.diskoptIdle;
        }

        /// <summary>
        /// Runs the same steps as panel22_Click, copied in full: admin check, optimizer page, drive
        /// list with the system drive at index 0, summary labels, diskToBeOptimized, then
        /// getListOfFiles. A change to any of the three copies has to be made in the other two, or
        /// the tile and its labels will fill the page differently.
        /// </summary>
        private void label72_Click(object sender, EventArgs e)
        {
            if (isAdmin)
            {//check if process is admin?
                showP1_diskOptimizer();//then show p1 of diskoptimizer

                //Here the code to get system active disk,
                // and load it as default item selected in combobox.
                comboBox1.Items.Clear();
                // Same split as in panel22_Click: "C:\Windows\system32" yields "C:" at index 0.
                string[] systemPath = System.Environment.SystemDirectory.Split('\\');
                comboBox1.Text = systemPath[0] + "  SYSTEM DRIVE";
                comboBox1.Items.Add(systemPath[0] + "  SYSTEM DRIVE");
                DriveInfo[] allDrives = optimizerBackEnd.getDrives();
                foreach (DriveInfo d in allDrives)
                {
                    if (d.IsReady == true)
                    {
                        // Roots carry a trailing backslash, so only the system drive matches here.
                        // It goes to the summary labels instead of into the list.
                        if (d.Name != systemPath[0] + "\\")
                        {
                            comboBox1.Items.Add(d.Name[0].ToString() + d.Name[1].ToString() + "  " + d.VolumeLabel.ToUpper());
                        }
                        else
                        {
                            label25.Text = systemPath[0] + " Drive summary";
                            // Bytes are divided by 2^30 and truncated, as in panel22_Click.
                            label33.Text = (d.TotalSize / (1073741824)).ToString() + " GB";
                            label34.Text = (d.TotalFreeSpace / (1073741824)).ToString() + " GB";
                            label46.Text = d.DriveType.ToString();
                            label44.Text = optimizerBackEnd.getLastDefragOn(d.Name);
                        }
                    }
                }
                comboBox1.SelectedIndex = 0;
                // Splitting "C:" on the colon leaves "C" at index 0. That bare letter is what
                // diskToBeOptimized holds.
                string[] temp2 = systemPath[0].Split(':');
                diskToBeOptimized = temp2[0];
                // listOfFiles is filled only after diskToBeOptimized is set.
                listOfFiles = getListOfFiles();
            }
            else
            {
                //else ask it to be admin
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
            }

            
        }

        /// <summary>
        /// Third copy of the optimizer entry, step for step the same as panel22_Click and
        /// label72_Click.
        /// </summary>
        private void label73_Click(object sender, EventArgs e)
        {
            if (isAdmin)
            {//check if process is admin?
                showP1_diskOptimizer();//then show p1 of diskoptimizer

                //Here the code to get system active disk,
                // and load it as default item selected in combobox.
                comboBox1.Items.Clear();
                // systemPath[0] is the drive with its colon, e.g. "C:", taken from the system
                // directory path.
                string[] systemPath = System.Environment.SystemDirectory.Split('\\');
                comboBox1.Text = systemPath[0] + "  SYSTEM DRIVE";
                comboBox1.Items.Add(systemPath[0] + "  SYSTEM DRIVE");
                DriveInfo[] allDrives = optimizerBackEnd.getDrives();
                foreach (DriveInfo d in allDrives)
                {
                    if (d.IsReady == true)
                    {
                        if (d.Name != systemPath[0] + "\\")
                        {
                            comboBox1.Items.Add(d.Name[0].ToString() + d.Name[1].ToString() + "  " + d.VolumeLabel.ToUpper());
                        }
                        else
                        {
                            label25.Text = systemPath[0] + " Drive summary";
                            label33.Text = (d.TotalSize / (1073741824)).ToString() + " GB";
                            label34.Text = (d.TotalFreeSpace / (1073741824)).ToString() + " GB";
                            label46.Text = d.DriveType.ToString();
                            label44.Text = optimizerBackEnd.getLastDefragOn(d.Name);
                        }
                    }
                }
                comboBox1.SelectedIndex = 0;
                string[] temp2 = systemPath[0].Split(':');
                // Bare letter only, e.g. "C" from "C:".
                diskToBeOptimized = temp2[0];
                // getListOfFiles is called after diskToBeOptimized is assigned, in the same order
                // as the other two copies.
                listOfFiles = getListOfFiles();
            }
            else
            {
                //else ask it to be admin
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
            }

            
        }

        /// <summary>
        /// Labels 74 and 75 repeat panel23_Click: with isAdmin they show p1, otherwise the
        /// administrator popup followed by p0.
        /// </summary>
        private void label74_Click(object sender, EventArgs e)
        {
            if (isAdmin)
            {//check if process is admin?
                showP1();//then show p1
            }
            else
            {
                //else ask it to be admin
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
            }
        }

        private void label75_Click(object sender, EventArgs e)
        {
            if (isAdmin)
            {//check if process is admin?
                showP1();//then show p1
            }
            else
            {
                //else ask it to be admin
                messageBox.init(this.PointToScreen(new Point(0, 0)), new Size(530, 445), "INFO", "Please restart application as administrator", "ok");
                messageBox.showPopup();
                showP0();
            }
        }

        /// <summary>
        /// Entering either cleaner label repaints panel23 with its hover image rather than changing
        /// the label.
        /// </summary>
        private void label74_MouseEnter(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerHover;
        }

        private void label75_MouseEnter(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerHover;
        }

        /// <summary>
        /// Leaving either cleaner label sets diskcleanerIdle, a different resource from the
        /// diskcleanerIdle1 that panel23_MouseLeave sets.
        /// </summary>
        private void label74_MouseLeave(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerIdle;
        }

        private void label75_MouseLeave(object sender, EventArgs e)
        {
            panel23.BackgroundImage = Resources.diskcleanerIdle;
        }
        //components of panel p0. End.

        private void pictureBox35_MouseEnter(object sender, EventArgs e)
        {
            pictureBox35.Image = Resources.upgradeFullVersionButtonHover;
        }

        private void pictureBox35_MouseLeave(object sender, EventArgs e)
        {
            pictureBox35.Image = Resources.upgradeFullVersionButton;
        }

        private void pictureBox43_MouseEnter(object sender, EventArgs e)
        {
            // Hover images for the back button, whose click is pictureBox43_Click further down.
            pictureBox43.Image = Resources.backButtnHover;
        }

        private void pictureBox43_MouseLeave(object sender, EventArgs e)
        {
            pictureBox43.Image = Resources.backButtnIdle;
        }

        private void pictureBox44_Click(object sender, EventArgs e)
        {
            // Tick box for entry 0 of the Windows folder list. The if/else is the same as
            // whichFolder[0] = !whichFolder[0]. The form keeps no copy of the flag, so this array
            // entry is the only record of the choice.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] = true;
            }
            // The image is chosen from the flag after the flip: tichwithbox when true, tickbox
            // when false. Picture and flag therefore agree after each click, but this handler does
            // not set the starting image.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[0] == true)
            {
                pictureBox44.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox44.Image = Resources.tickbox;
            }
        }

        private void pictureBox45_Click(object sender, EventArgs e)
        {
            // pictureBox45 drives whichFolder[1]. The boxes continue in order, so pictureBox44 + i
            // drives index i, up to pictureBox51 for index 7.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[1] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[1] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[1] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[1] == true)
            {
                pictureBox45.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox45.Image = Resources.tickbox;
            }
        }

        private void pictureBox46_Click(object sender, EventArgs e)
        {
            // Index 2, with the same flip-then-redraw steps as pictureBox44.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[2] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[2] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[2] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[2] == true)
            {
                pictureBox46.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox46.Image = Resources.tickbox;
            }
        }

        private void pictureBox47_Click(object sender, EventArgs e)
        {
            // Index 3, same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[3] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[3] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[3] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[3] == true)
            {
                pictureBox47.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox47.Image = Resources.tickbox;
            }
        }

        private void pictureBox48_Click(object sender, EventArgs e)
        {
            // Index 4, same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[4] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[4] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[4] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[4] == true)
            {
                pictureBox48.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox48.Image = Resources.tickbox;
            }
        }

        private void pictureBox49_Click(object sender, EventArgs e)
        {
            // Index 5, same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[5] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[5] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[5] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[5] == true)
            {
                pictureBox49.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox49.Image = Resources.tickbox;
            }
        }

        private void pictureBox50_Click(object sender, EventArgs e)
        {
            // Index 6, same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[6] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[6] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[6] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[6] == true)
            {
                pictureBox50.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox50.Image = Resources.tickbox;
            }
        }

        private void pictureBox51_Click(object sender, EventArgs e)
        {
            // Index 7, the last of the Windows folder boxes.
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[7] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[7] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[7] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearWindowFiles.whichFolder[7] == true)
            {
                pictureBox51.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox51.Image = Resources.tickbox;
            }
        }


        private void pictureBox43_Click(object sender, EventArgs e)
        {
            // hideAll runs before showP1, the same order the other page switches here use.
            hideAll();
            showP1();
        }


        private void pictureBox52_Click(object sender, EventArgs e)
        {
            // Internet Explorer list: pictureBox52 to 55 drive whichFolderIE[0] to [3] in
            // ascending order, with the same flip-then-redraw steps as the Windows boxes.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[0] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[0] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[0] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[0] == true)
            {
                pictureBox52.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox52.Image = Resources.tickbox;
            }
        }

        private void pictureBox53_Click(object sender, EventArgs e)
        {
            // whichFolderIE[1], same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[1] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[1] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[1] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[1] == true)
            {
                pictureBox53.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox53.Image = Resources.tickbox;
            }
        }

        private void pictureBox54_Click(object sender, EventArgs e)
        {
            // whichFolderIE[2], same pattern.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[2] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[2] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[2] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[2] == true)
            {
                pictureBox54.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox54.Image = Resources.tickbox;
            }
        }

        private void pictureBox55_Click(object sender, EventArgs e)
        {
            // whichFolderIE[3], the last IE box.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[3] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[3] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[3] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderIE[3] == true)
            {
                pictureBox55.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox55.Image = Resources.tickbox;
            }
        }

        private void pictureBox59_Click(object sender, EventArgs e)
        {
            // The Firefox list runs backwards from the IE one. pictureBox59 flips
            // whichFolderFirefox[0], 58 flips index 1, 57 flips index 2 and 56 flips index 3.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[0] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[0] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[0] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[0] == true)
            {
                pictureBox59.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox59.Image = Resources.tickbox;
            }
        }


        private void pictureBox58_Click(object sender, EventArgs e)
        {
            // whichFolderFirefox[1], driven by pictureBox58.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[1] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[1] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[1] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[1] == true)
            {
                pictureBox58.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox58.Image = Resources.tickbox;
            }
        }


        private void pictureBox57_Click(object sender, EventArgs e)
        {
            // whichFolderFirefox[2], driven by pictureBox57.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[2] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[2] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[2] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[2] == true)
            {
                pictureBox57.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox57.Image = Resources.tickbox;
            }
        }

        private void pictureBox56_Click(object sender, EventArgs e)
        {
            // whichFolderFirefox[3], driven by pictureBox56.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[3] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[3] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[3] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderFirefox[3] == true)
            {
                pictureBox56.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox56.Image = Resources.tickbox;
            }
        }

        private void pictureBox63_Click(object sender, EventArgs e)
        {
            // The Google handlers are written from index 3 down, but the mapping is ascending:
            // pictureBox60 + i drives whichFolderGoogle[i], so pictureBox63 flips index 3.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[3] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[3] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[3] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[3] == true)
            {
                pictureBox63.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox63.Image = Resources.tickbox;
            }
        }


        private void pictureBox62_Click(object sender, EventArgs e)
        {
            // whichFolderGoogle[2], driven by pictureBox62.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[2] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[2] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[2] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[2] == true)
            {
                pictureBox62.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox62.Image = Resources.tickbox;
            }
        }

        private void pictureBox61_Click(object sender, EventArgs e)
        {
            // whichFolderGoogle[1], driven by pictureBox61.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[1] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[1] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[1] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[1] == true)
            {
                pictureBox61.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox61.Image = Resources.tickbox;
            }
        }

        private void pictureBox60_Click(object sender, EventArgs e)
        {
            // whichFolderGoogle[0], driven by pictureBox60.
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[0] == true)
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[0] = false;
            }
            else
            {
                backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[0] = true;
            }
            if (backEnd.diskCleaner.workingBackEndObj.clearBrowserFiles.whichFolderGoogle[0] == true)
            {
                pictureBox60.Image = Resources.tichwithbox;
            }
            else
            {
                pictureBox60.Image = Resources.tickbox;
            }
        }
        
        private void pictureBox65_Click(object sender, EventArgs e)
        {
            // Opens the folder-selection page: hideAll first, then showPanel_dskClnSlectFolder.
            // ClickHere_Click does the same.
            hideAll();
            showPanel_dskClnSlectFolder();

        }



        private void pictureBox37_MouseEnter(object sender, EventArgs e)
        {
            // Hover swap for the start-scan button image.
            pictureBox37.Image = Resources.startScanButtonHover2;
        }

        private void pictureBox37_MouseLeave(object sender, EventArgs e)
        {
            pictureBox37.Image = Resources.startScanButtonIdle2;
        }
        private void pictureBox37_Click(object sender, EventArgs e)
        {
            // Hands off to pictureBox2_Click with this form as sender and empty EventArgs, so this
            // button behaves exactly like a click on pictureBox2. Any change there changes this
            // button too.
            pictureBox2_Click(this, new EventArgs());
        }



        private void ClickHere_Click(object sender, EventArgs e)
        {
            // Link-style label that opens the same folder-selection page as pictureBox65.
            hideAll();
            showPanel_dskClnSlectFolder();
        }

        private void ClickHere_MouseLeave(object sender, EventArgs e)
        {
            // Black when idle and white under the pointer, giving a link-like highlight.
            ClickHere.ForeColor = Color.Black;
        }

        private void ClickHere_MouseEnter(object sender, EventArgs e)
        {
            ClickHere.ForeColor = Color.White;
        }
        #endregion

        #region form
        /// <summary>
        /// components is disposed only when disposing is true, meaning Dispose() was called rather
        /// than the finalizer, and only when it is not null. base.Dispose always runs last, so the
        /// form and its child controls are released even when components is null.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
