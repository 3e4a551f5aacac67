/*
 * Integer germination readings for one lab entry, taken at stages from the field through Jinning,
 * three resamples, drying and packing. Each stage is its own column, so adding a stage means
 * adding both a property and a mapped column.
 */
namespace Almuhasba.Models
{
    public class germination_result
    {
        public int Id { get; set; }
        public int Germination_In_Lab_Id { get; set; }
        public int Field_Germination { get; set; }
        public int Before_Jinning { get; set; }
        public int After_Jinning { get; set; }
        public int Resample1 { get; set; }
        public int Resample2 { get; set; }
        public int Resample3 { get; set; }
        public int Before_Dry { get; set; }
        public int After_Dry { get; set; }
        public int Before_Pack { get; set; }
        public int After_Pack { get; set; }
    
        public virtual germination_in_lab germination_in_lab { get; set; }
    }
}
