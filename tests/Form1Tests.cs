/*
 * Drives Form1 the way an operator would. Each test sets the slot and bus environment variables,
 * opens a shown window, clicks buttons, then checks labels, text boxes, list rows and the captions
 * of any modal windows the clicks raised. Open comes before Press and Select. Configured runs
 * activate, search and add, so later steps start from a selected Configure List row. Environment
 * variables are process-wide, so a value one test sets stays for the next unless it is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using I_9124_Demo_5;
using Xunit;

// The driver stand-in keeps one state for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace I9124Demo.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The search test expects Bus to list exactly PollRow and StrobeRow, so these three
        /// constants must change together.
        /// </summary>
        const string Bus = "3:1:2:2,9:2:1:0";
        const string PollRow = "3,  Poll  ,  2 , 2";
        const string StrobeRow = "9,  Strobe  ,  1 , 0";

        // Opens the window as Program does, over the cards and bus set here.
        static Form1 Open(string slots, string devices)
        {
            // Set before the Form1 constructor runs. The no-card tests pass an empty string here.
            Environment.SetEnvironmentVariable("I9124_SLOTS", slots);
            Environment.SetEnvironmentVariable("I9124_DEVICES", devices);
            var form = new Form1();
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested panels too and takes the first match. A missing name throws
            // IndexOutOfRangeException and a wrong type throws InvalidCastException, either
            // failing the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Presses a button; returns the captions of the message boxes it showed, each closed.
        static List<string> Press(Form form, string button)
        {
            var captions = new List<string>();
            // A WinForms timer ticks on this UI thread, so it still fires inside the loop of any
            // modal window the click opens. Every 50 ms a tick records and closes that window,
            // which lets PerformClick return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal != null)
                    {
                        captions.Add(modal.Text);
                        modal.Close();
                    }
                };
                timer.Start();
                Find<Button>(form, button).PerformClick();
            }
            // An empty list means the click raised no modal window.
            return captions;
        }

        static void Select(Form form, string list, string row)
        {
            ListBox box = Find<ListBox>(form, list);
            // A row not in the list gives IndexOf -1, which clears the selection instead of
            // throwing.
            box.SelectedIndex = box.Items.IndexOf(row);
        }

        // Steps 1, 3 and 4 for the device in that Scan List row, then selects it in the Configure List.
        static Form1 Configured(string row)
        {
            // The Configure List row is selected by the same text because Add Device lists it in
            // the Scan List's format, as the step 4 test asserts.
            Form1 form = Open("1", Bus);
            Press(form, "pbActivateBoard");
            Press(form, "pbSearchAllDevice");
            Select(form, "lsbScanList", row);
            Press(form, "pbAddDevice");
            Select(form, "lsbConfigureList", row);
            return form;
        }

        [Fact]
        public void Start_ShowsBoardCountSlotsAndDllVersion()
        {
            using (Form1 form = Open("1,3", ""))
            {
                Assert.Equal("Total I-9124 Board: 2", Find<Label>(form, "lbTotalI9124Board").Text);
                // Items are compared as boxed bytes, so the combo box must hold byte values, not
                // ints or strings.
                Assert.Equal(new object[] { (byte)1, (byte)3 }, Find<ComboBox>(form, "cbxSlotNo").Items.Cast<object>());
                Assert.Equal("DLL ver:  1.0", Find<Label>(form, "lbDllVer").Text);
            }
        }

        [Fact]
        public void Step1_ActivateBoard_ShowsMasterStatusBaudRateAndId()
        {
            // A master with a non-zero MAC ID: the driver answers the ID itself.
            Environment.SetEnvironmentVariable("I9124_MASTER_MACID", "10");
            using (Form1 form = Open("3", ""))
            {
                Assert.Empty(Press(form, "pbActivateBoard"));
                Assert.Equal("OK", Find<TextBox>(form, "tbActivateResult").Text);
                Assert.Equal("Master Status: OK", Find<Label>(form, "lbMasterStatus").Text);
                Assert.Equal("Baud Rate: 250 Kbps", Find<Label>(form, "lbBaudRate").Text);
                // MAC ID 10 shows in hex as 0xA.
                Assert.Equal("Master ID: 0xA", Find<Label>(form, "lbMasterID").Text);
                Assert.False(Find<Button>(form, "pbActivateBoard").Enabled);
            }
            // Cleared so later tests open with the variable unset.
            Environment.SetEnvironmentVariable("I9124_MASTER_MACID", null);
        }

        [Fact]
        public void Step1_ActivateBoard_WithNoCard_Warns()
        {
            using (Form1 form = Open("", ""))
            {
                // Captions are compared exactly: this one is lower case, step 2's is "Warning".
                Assert.Equal(new[] { "warning" }, Press(form, "pbActivateBoard"));
                Assert.Equal("", Find<TextBox>(form, "tbActivateResult").Text);
            }
        }

        [Fact]
        public void Step2_GetScanList_BeforeActivation_SaysMasterIsNotOk()
        {
            using (Form1 form = Open("1", Bus))
            {
                Assert.Equal(new[] { "Warning" }, Press(form, "pbGetScanList"));
            }
        }

        [Fact]
        public void Step3_SearchAllDevice_ListsEachDeviceOnTheBus()
        {
            using (Form1 form = Open("1", Bus))
            {
                Press(form, "pbActivateBoard");
                Assert.Empty(Press(form, "pbSearchAllDevice"));
                Assert.Equal(new[] { "Slave ID  ,  I/O Type  ,  InputLen  , OutputLen", PollRow, StrobeRow },
                    Find<ListBox>(form, "lsbScanList").Items.Cast<string>());
                Assert.True(form.Enabled);
            }
        }

        [Fact]
        public void Step4_AddDevice_AppearsInConfigureList()
        {
            using (Form1 form = Configured(PollRow))
            {
                Assert.Equal(new[] { "Slave ID  ,  I/O Type  ,  InputLen  , OutputLen", PollRow },
                    Find<ListBox>(form, "lsbConfigureList").Items.Cast<string>());
            }
        }

        [Fact]
        public void Step4_AddDevice_WithNoRowSelected_Warns()
        {
            using (Form1 form = Open("1", Bus))
            {
                Press(form, "pbActivateBoard");
                Press(form, "pbSearchAllDevice");
                Assert.Equal(new[] { "warning" }, Press(form, "pbAddDevice"));
                // When the add is refused, not even the header row is added.
                Assert.Empty(Find<ListBox>(form, "lsbConfigureList").Items);
            }
        }

        [Fact]
        public void Step5_WriteOutputDataInit_SucceedsForPoll_RefusesStrobe()
        {
            using (Form1 form = Configured(PollRow))
            {
                Assert.Equal(new[] { "Success" }, Press(form, "pbWriteOutputDataInit"));
            }
            using (Form1 form = Configured(StrobeRow))
            {
                // The Strobe row's OutputLen is 0.
                Assert.Equal(new[] { "Error" }, Press(form, "pbWriteOutputDataInit"));
            }
        }

        [Fact]
        public void Step6To9_StartWriteReadBackStop()
        {
            using (Form1 form = Configured(PollRow))
            {
                Press(form, "pbStartDevice");
                Assert.Equal("Success", Find<TextBox>(form, "tbStartDeviceResult").Text);

                // Two bytes, the Poll row's output length.
                Find<TextBox>(form, "tbWriteIOData").Text = "0x0A,0x01;";
                Assert.Equal(new[] { "Success" }, Press(form, "pbWriteIOData"));
                Assert.Empty(Press(form, "pbReadIOData"));
                // The written bytes come back as input, shown with a space after each comma.
                Assert.Equal("0x0A, 0x01;", Find<TextBox>(form, "tbReadIOData").Text);

                Assert.Equal(new[] { "Success" }, Press(form, "pbStopDevice"));
                // Once stopped, reading fails with its own caption and the read box is emptied.
                Assert.Equal(new[] { "Error ReadInputData" }, Press(form, "pbReadIOData"));
                Assert.Equal("", Find<TextBox>(form, "tbReadIOData").Text);
            }
        }

        [Fact]
        public void Step7_WriteIOData_WithoutSemicolon_IsAFormatError()
        {
            using (Form1 form = Configured(PollRow))
            {
                Find<TextBox>(form, "tbWriteIOData").Text = "0x0A,0x01";
                Assert.Equal(new[] { "Format Error" }, Press(form, "pbWriteIOData"));
            }
        }

        [Fact]
        public void InfoButtons_ShowTheirOwnStepText()
        {
            using (Form1 form = Open("", ""))
            {
                string[] buttons = { "pbActivateBoardInfo", "pbGetScanListInfo", "pbSearchAllDeviceInfo", "pbAddDeviceInfo",
                    "pbWriteOutputDataInitInfo", "pbStartDeviceInfo", "pbWriteIODataInfo", "pbReadIODataInfo", "pbStopDeviceInfo" };
                foreach (string button in buttons)
                {
                    // The panel's own label says which step it is, e.g. "Step 3 Search All Device".
                    string step = Find<Button>(form, button).Parent.Controls.OfType<Label>().First(l => l.Text.StartsWith("Step")).Text;
                    Press(form, button);
                    // Each Info text must start with its panel's label and a CRLF, so a renamed
                    // label or a mismatched step number fails here.
                    Assert.StartsWith(step + "\r\n", Find<TextBox>(form, "tbInfo").Text);
                }
                // After the loop the box holds step 9's text.
                Assert.Contains("I9124_StopDevice", Find<TextBox>(form, "tbInfo").Text);
            }
        }
    }
}
