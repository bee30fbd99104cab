/*
 * Describes one equipment model: its manufacturer id, an optional selection matrix id, and active
 * and micromarket flags.
 */
namespace MobileXApiModel.Model
{
    public class ModelModel
    {
        public int Id { get ; set ; }
        public string Description { get ; set ; }
        public int ManufacturerId { get ; set ; }
        public int? SelectionMatrixId { get ; set ; }
        public bool Active { get ; set ; }
        public bool IsMicromarket { get ; set ; }
        
        /// <summary>
        /// Returns Description, so list controls show the model's description.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
