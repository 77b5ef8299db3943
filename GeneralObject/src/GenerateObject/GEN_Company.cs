/*
 * Empty company class that holds only a default constructor, with no data members.
 */
using JalvoZo;
using System.Data.SqlClient;
namespace GenerateObject{
  public class GEN_Company                                                                                
     {
		
		#region  constructor  Method
		public GEN_Company()
		{
		}
	#endregion		
 	  
	}
}
