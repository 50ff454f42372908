/*
 * Turns a numeric status code from the I-9124 library into a readable English message for display.
 * A single switch maps each known code to fixed text. Codes that are not listed fall back to a
 * generic message that carries the number. The class keeps no fields, so one instance can serve
 * any number of calls in any order.
 */
namespace I_9124_Demo_3
{
    class ReturnValue
    {
        /// <summary>
        /// The result is never null, because every path returns a string literal or a
        /// concatenation. The caller passes the raw code exactly as the library function returned
        /// it.
        /// </summary>
        public string GetErrorMessage(uint FunctionRetCode)
        {
            {
                // Cases fall into two bands: library return codes from 0x2713 to 0x273A, and
                // function error codes from 0x03E8 to 0x1388. Matching is by exact value, so the
                // order of cases has no effect on which message comes back.
                switch (FunctionRetCode)
                {
                    // I-9124 DLL RETURN
                    case 0:  //0x0000
                        // Zero is the only code reported as success. Every other value, listed or
                        // not, yields error text.
                        return "No error";

                    case 0x2713:
                        return "The slot number is incorrect.";

                    case 0x2717:
                        return "Hardware initialize error";

                    case 0x2725:
                        return "CAN buffer has no data";

                    case 0x2726:
                        return "CAN buffer is full";

                    case 0x2727:
                        return "Firmware response timeout";

                    case 0x2728:
                        return "Cyclic Message Error";

                    case 0x2729:
                        return "Dual Port RAM over range";

                    case 0x272A:
                        return "No command within Dual Port RAM";

                    case 0x272B:
                        // 0x272B and 0x2733 return the same text, so the message alone cannot tell
                        // these two codes apart.
                        return "Mode Error.";

                    case 0x272E:
                        return "No firmware exist.";

                    case 0x272F:
                        return "Download Fail";

                    case 0x2730:
                        return "EEPROM is out of order.";

                    case 0x2731:
                        return "EEPROM is full.";

                    case 0x2732:
                        return "Downloading firmware";

                    case 0x2733:
                        return "Mode Error.";

                    case 0x2734:
                        return "Can not update the clock.";

                    case 0x2738:
                        return "The slot has not been configured";

                    case 0x2739:
                        return "The slot has not been initialized";

                    case 0x273A:
                        return "The slot replied error";

                    // FUNCTION ERROR CODE

                    case 0x1388:
                        // 0x1388 is 5000 in decimal. It is listed ahead of the lower function
                        // codes, but that placement changes nothing about the match.
                        return "The DeviceNet has some unknown errors.";

                    case 0x03E8:
                        return "The I-9124W has not been activated.";

                    case 0x03E9:
                        return "The master MAC ID collides with other slave device in the DeviceNet network.";

                    case 0x3EA:
                        return "The CAN port can't send message.Please check the baud rate or the port of the CAN bus.";

                    case 0x3EB:
                        return "The I-9124W is still booting.";

                    case 0x041A:
                        // The ranges quoted in this message and the next two are fixed text. This
                        // method does not check any value against them.
                        return "The MAC ID is exceed the range(0 ~ 63)";

                    case 0x041B:
                        return "The baud rate is exceed the range(0 ~ 2)";

                    case 0x041C:
                        return "The connection type is exceed the range(0 ~ 4)";

                    case 0x041D:
                        return "The MAC ID is the same with the master’s ID.";

                    case 0x041E:
                        return "The EEPROM is out of order.";

                    case 0x041F:
                        return "The I-9124W is searching the slave.";

                    case 0x0420:
                        return "The Scan List has some errors.";

                    case 0x0421:
                        return "The information of the slave device already exists.";

                    case 0x0422:
                        return "The information of the slave device doesn’t exist.";

                    case 0x0423:
                        return "The MapTable has some errors.";

                    case 0x044C:
                        return "The Explicit connection is not established.";

                    case 0x044D:
                        return "The Poll connection is not established.";

                    case 0x044E:
                        return "The Strobe connection is not established.";

                    case 0x044F:
                        return "The COS connection is not established.";

                    case 0x0450:
                        return "The Cyclic connection is not established.";

                    case 0x0451:
                        // 0x0451 to 0x0454 report that a connection already exists. 0x044C to
                        // 0x0450 report the opposite case, where the connection is missing.
                        return "The Poll connection has been established.";

                    case 0x0452:
                        return "The BitStrobe connection has been established.";

                    case 0x0453:
                        return "The COS connection has been established.";

                    case 0x0454:
                        return "The Cyclic connection has been established.";

                    case 0x0455:
                        // 0x0455 covers a suspension of communication with every slave at once,
                        // rather than a fault in one connection.
                        return "The communication among I-9124W and all slave devices has been suspended.";

                    case 0x047E:
                        return "The slave has no any response.";

                    case 0x047F:
                        return "The I-9124W is waiting for the response form the slave device.";

                    case 0x0480:
                        return "The slave replied some errors.";

                    case 0x0481:
                        return "The output length of the I/O connection doesn't match the device's output length.";

                    case 0x0482:
                        return "The input length of the I/O connection doesn't match the device's input length.";

                    case 0x04B0:
                        // 0x04B0 is the highest function code listed here other than 0x1388.
                        // Anything between them falls to the default branch.
                        return "The specific memory address is out of range.";

                    default:
                        // Concatenating a uint prints it in decimal, not hex. For example, 0x2740
                        // gives "Error Code: 10048", so convert back to hex before comparing it
                        // against the codes above.
                        return "Error Code: " + FunctionRetCode;
                }
            }
        }
    }
}
