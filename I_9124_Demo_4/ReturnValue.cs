/*
 * Turns a numeric function return code into a readable message for display. A single method
 * compares the code against a fixed set of values in one if/else chain and returns the text for
 * the first match. It falls back to a generic text that carries the number.
 */
namespace I_9124_Demo_4
{
	/// <summary>
	/// Has no fields or state, so any instance gives the same result and can be shared or created
	/// per call.
	/// </summary>
	class ReturnValue
	{
		/// <summary>
		/// Every branch tests exact equality against a distinct constant, so the order of the
		/// branches changes only how many comparisons run, not which text comes back. Any uint is
		/// accepted, and an unlisted value still yields a string, never null.
		/// </summary>
		public string GetErrorMessage(uint FunctionRetCode)
		{
			if (FunctionRetCode == 0) 
			{
				// Zero is included, so a caller can pass every return value here, success
				// included, without checking for success first.
				return "No error";
			}
			else if (FunctionRetCode == 10003) 
			{
				return "The slot number is incorrect.";
			}
			else if (FunctionRetCode == 10007) 
			{
				return "Hardware initialize error";
			}
			else if (FunctionRetCode == 10021) 
			{
				return "CAN buffer has no data";
			}
			else if (FunctionRetCode == 10022) 
			{
				return "CAN buffer is full";
			}
			else if (FunctionRetCode == 10023) 
			{
				return "Firmware response timeout";
			}
			else if (FunctionRetCode == 10024) 
			{
				return "Cyclic Message Error";
			}
			else if (FunctionRetCode == 10025) 
			{
				return "Dual Port RAM over range";
			}
			else if (FunctionRetCode == 10026) 
			{
				return "No command within Dual Port RAM";
			}
			else if (FunctionRetCode == 10027) 
			{
				// Code 10035 returns this same text, so the message alone cannot tell these two
				// codes apart; log the number as well when the difference matters.
				return "Mode Error.";
			}
            else if (FunctionRetCode == 10030)
            {
                return "No firmware exist.";
            }
            else if (FunctionRetCode == 10031)
            {
                return "Download Fail";
            }
            else if (FunctionRetCode == 10032)
            {
                // Code 1054 returns nearly the same wording with a leading "The", so matching on
                // exact strings would treat the two as different messages.
                return "EEPROM is out of order.";
            }
            else if (FunctionRetCode == 10033)
            {
                return "EEPROM is full.";
            }
            else if (FunctionRetCode == 10034)
            {
                return "Downloading firmware";
            }
            else if (FunctionRetCode == 10035)
            {
                return "Mode Error.";
            }
            else if (FunctionRetCode == 10036)
            {
                return "Can not update the clock.";
            }
            else if (FunctionRetCode == 10040)
			{
				return "The slot has not been configured";
			}
			else if (FunctionRetCode == 10041)
			{
				return "The slot has not been initialized";
			}
			else if(FunctionRetCode == 10042)
			{
				return "The slot replied error";
			}
            else if (FunctionRetCode == 5000)
			{
				// The 10000-range, 5000 and 1000-range groups sit in one chain, so a new code goes
				// in as another equality branch anywhere before the final else.
				return "The DeviceNet has some unknown errors.";
			}
			else if(FunctionRetCode == 1000)
			{
				return "The I-9124W has not been activated.";
			}
			else if(FunctionRetCode == 1001)
			{
				return "The master MAC ID collides with other slave device in the DeviceNet network.";
			}
			else if(FunctionRetCode == 1002)
			{
				return "The CAN port can't send message.Please check the baud rate or the port of the CAN bus.";
			}
			else if(FunctionRetCode == 1003)
			{
				return "The I-9124W is still booting.";
			}
			else if(FunctionRetCode == 1050)
			{
				// The range in this text is fixed in the string and is not checked against any
				// value here.
				return "The MAC ID is exceed the range(0 ~ 63)";
			}
			else if(FunctionRetCode == 1051)
			{
				return "The baud rate is exceed the range(0 ~ 2)";
			}
			else if(FunctionRetCode == 1052)
			{
				return "The connection type is exceed the range(0 ~ 4)";
			}
			else if(FunctionRetCode == 1053)
			{
				return "The MAC ID is the same with the master’s ID.";
			}
			else if(FunctionRetCode == 1054)
			{
				return "The EEPROM is out of order.";
			}
			else if(FunctionRetCode == 1055)
			{
				return "The I-9124W is searching the slave.";
			}
			else if(FunctionRetCode == 1056)
			{
				return "The Scan List has some errors.";
			}
			else if(FunctionRetCode == 1057)
			{
				return "The information of the slave device already exists.";
			}
			else if(FunctionRetCode == 1058)
			{
				return "The information of the slave device doesn’t exist.";
			}
			else if(FunctionRetCode == 1059)
			{
				return "The MapTable has some errors.";
			}
			else if(FunctionRetCode == 1100)
			{
				return "The Explicit connection is not established.";
			}
			else if(FunctionRetCode == 1101)
			{
				return "The Poll connection is not established.";
			}
			else if(FunctionRetCode == 1102)
			{
				return "The Strobe connection is not established.";
			}
			else if(FunctionRetCode == 1103)
			{
				return "The COS connection is not established.";
			}
			else if(FunctionRetCode == 1104)
			{
				return "The Cyclic connection is not established.";
			}
			else if(FunctionRetCode == 1105)
			{
				return "The Poll connection has been established.";
			}
			else if(FunctionRetCode == 1106)
			{
				return "The BitStrobe connection has been established.";
			}
			else if(FunctionRetCode == 1107)
			{
				return "The COS connection has been established.";
			}
			else if(FunctionRetCode == 1108)
			{
				return "The Cyclic connection has been established.";
			}
			else if(FunctionRetCode == 1109)
			{
				return "The communication among I-9124W and all slave devices has been suspended.";
			}
			else if(FunctionRetCode == 1150)
			{
				return "The slave has no any response.";
			}
			else if(FunctionRetCode == 1151)
			{
				// The text is returned as written, spelling included, so any caller that compares
				// against this exact string must use the same characters.
				return "The I-9124W is waiting for the response form the slave device.";
			}
			else if(FunctionRetCode == 1152)
			{
				return "The slave replied some errors.";
			}
			else if(FunctionRetCode == 1153)
			{
				return "The output length of the I/O connection doesn't match the device's output length.";
			}
			else if(FunctionRetCode == 1154)
			{
				return "The input length of the I/O connection doesn't match the device's input length.";
			}
			else if(FunctionRetCode == 1200)
			{
				return "The specific memory address is out of range.";
			}
			else
			{
				// String concatenation formats the uint in decimal, so an unlisted code of 42
				// gives "Error Code: 42".
				return "Error Code: " + FunctionRetCode;
			}
		}
	}
}
