namespace I_9124_Demo_5
{
    /// <summary>
    /// Tells the operator, for each step on the form, which I9124SDK calls the step makes and what
    /// it needs first. It holds no state, so any instance gives the same text for the same step.
    /// </summary>
    class FunctionInfo
    {
        /// <summary>
        /// StepNo is the step number on the panel label, 1 through 9. Any other number gets an
        /// empty string. Lines are separated by "\r\n" for the multi-line Info box.
        /// </summary>
        public string GetFunctionInfo(int StepNo)
        {
            switch (StepNo)
            {
                case 1:
                    return "Step 1 Activate Board\r\n" +
                           "Needs: a slot number in Slot No., listed by I9124_TotalI9124Module at start.\r\n" +
                           "Calls: I9124_ActiveModule for that slot, then I9124_GetMasterStatus until the master has booted, " +
                           "I9124_GetFirmwareVersion, I9124_GetBaudRate and I9124_GetMasterMACID.";

                case 2:
                    return "Step 2 Get Scan List\r\n" +
                           "Needs: the board activated and its master status OK (step 1).\r\n" +
                           "Calls: I9124_GetScanList, and shows each device with an I/O connection in the Configure List.";

                case 3:
                    return "Step 3 Search All Device\r\n" +
                           "Needs: the board activated and its master status OK (step 1).\r\n" +
                           "Calls: I9124_SearchAllDevices, then I9124_IsSearchOK until the search ends, " +
                           "then I9124_GetSearchedDevices into the Scan List.";

                case 4:
                    return "Step 4 Add Device\r\n" +
                           "Needs: a device selected in the Scan List (step 3).\r\n" +
                           "Calls: I9124_AddDevice for its MAC ID, then I9124_AddIOConnection with its I/O type, input and output length, " +
                           "then I9124_GetScanList to refresh the Configure List.";

                case 5:
                    return "Step 5 Write Output Data(Init)\r\n" +
                           "Needs: a device selected in the Configure List (step 4); not for a Strobe device.\r\n" +
                           "Calls: I9124_WriteOutputData with zeros of the device's output length.";

                case 6:
                    return "Step 6 Start Device\r\n" +
                           "Needs: a device selected in the Configure List (step 4).\r\n" +
                           "Calls: I9124_StartDevice for its MAC ID.";

                case 7:
                    return "Step 7 Write IO Data\r\n" +
                           "Needs: a device selected in the Configure List and started (step 6), " +
                           "and hex data in the box, e.g. 0x0A,0x01; no longer than its output length.\r\n" +
                           "Calls: I9124_WriteOutputData with those bytes.";

                case 8:
                    return "Step 8 Read IO Data\r\n" +
                           "Needs: a device selected in the Configure List and started (step 6).\r\n" +
                           "Calls: I9124_ReadInputData, and shows the input bytes, e.g. 0x0A, 0x01;";

                case 9:
                    return "Step 9 Stop Device\r\n" +
                           "Needs: a device selected in the Configure List (step 4).\r\n" +
                           "Calls: I9124_StopDevice for its MAC ID.";

                default:
                    return "";
            }
        }
    }
}
