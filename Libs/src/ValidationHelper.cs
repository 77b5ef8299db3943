/*
 * Validation checks that return true on a pass and, on failure, write the given message into the
 * ref output. Only Validate clears output to an empty string on success; the others leave it
 * unchanged, so an earlier message survives.
 */
using System;
using System.Data;

namespace Libs
{
	public class ValidationHelper
	{
		public static bool ValidateEmptyString(
			object input, 
			string invalidMsg, 
			ref string output)
		{
			bool valid = input!=null && input.ToString().Trim().Length > 0;
			if (!valid)		
				output = invalidMsg;
			return valid;
		}

		public static bool Validate(bool valid, string invalidMsg, ref string output)
        {
            output = valid ? "" : invalidMsg;
            return valid;
        }

		public static bool ValidateExist(
			object input,
			string fieldName,
			DataTable container,
			string invalidMsg,
			ref string output)
		{
			// Null or empty input passes. Otherwise the input fails when Common.IsExist reports
			// the value for fieldName in container.
			if(input==null || input.ToString().Length==0)
				return true; 
			else if(Common.IsExist(input.ToString(), fieldName, container))
			{
				output = invalidMsg;
				return false;
			}
			return true;
		}

		public static bool ValidateExist2rd(
			object input, 
			string fieldName, 
			DataTable container,
			string invalidMsg, 
			ref string output)
		{
			// Fails only when Common.Count returns more than one: a count of 1 passes and a count
			// of 2 fails.
			if(input==null || input.ToString().Length==0)
				return true; 
			else if(Common.Count(input.ToString(), fieldName, container)>1)
			{
				output = invalidMsg;
				return false;
			}
			return true;
		}

		public static bool ValidateNumber(
			object input, 
			double? min, 
			double? max, 
			bool isAllowNull, 
			bool isAlowlEqual, 
			string inValidMsg, 
			ref string output)
		{
			try
			{
				if(input!=null && input.ToString()!="")
				{
					// Input goes through Convert.ToInt32, so a string such as "2.5" throws and the
					// catch marks it invalid. isAlowlEqual makes both bounds inclusive: with min 0
					// and max 10, an input of 10 passes when it is true and fails when it is
					// false.
					if (min != null && isAlowlEqual && System.Convert.ToInt32(input) < (double)min)
					{
						output = inValidMsg;
						return false;
					}

					if (min != null && !isAlowlEqual && System.Convert.ToInt32(input) <= (double)min)
					{
						output = inValidMsg;
						return false;
					}

					if (max != null && isAlowlEqual &&  System.Convert.ToInt32(input) > (double)max)
					{
						output = inValidMsg;
						return false;
					}

					if (max != null && !isAlowlEqual && System.Convert.ToInt32(input) >= (double)max)
					{
						output = inValidMsg;
						return false;
					}
				}
				else
				{
					// Null or empty input fails only when isAllowNull is false.
					if(!isAllowNull)
					{
						output = inValidMsg;
						return false;
					}
				}

				return true;
			}
			catch
			{
				output = inValidMsg;
				return false;
			}
		}
	}
}
