/*
 * Pairs raw photo bytes with the inventory transfer they belong to.
 */
namespace Cytatra.VendsysMobileX.Model
{
    public class InvTransferPhotoModel
    {
	    public int InvTransferId
		{
			get;
			set;
		}

	    
	    public byte[] Photo
		{
			get;
			set;
		}
	}
}
