using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
	/// <summary>
	/// One G/L detail belonging to a transfer. Rows are linked back through InvTransferId.
	/// </summary>
	[DataContract]
	public class SyncInvGLInformation
	{
		/// <summary>
		/// The ID of the Inventory Transfer record that owns this 
		/// G/L code information detail. 
		/// </summary>
		[DataMember]
        public int InvTransferId { get; set; }
		
		/// <summary>
		/// The ID of the G/L code of this information detail. 
		/// </summary>
		[DataMember]
        public int InvGLCodeId { get; set; }
		
		/// <summary>
		/// Name or description of the G/L code. 
		/// </summary>
		[DataMember]
        public string Description { get; set; }
		
		/// <summary>
		/// Justification value of the G/L code. 
		/// This is almost always a product quantity value. 
		/// </summary>
		[DataMember]
        public decimal Value { get; set; }

		/// <summary>
		/// Type of the G/L code. 
		/// </summary>
		[DataMember]
        public int InvGLCodeTypeId { get; set; }
	}
}
