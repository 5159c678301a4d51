/*
 * Entity for a stored file record, optionally tied to a file type and a category through TId and
 * CatId.
 */
namespace HolyQuran_WebProject.Models
{
    using System;
    
    public partial class FileData
    {
        public int FId { get; set; }
        public Nullable<int> TId { get; set; }
        public Nullable<int> CatId { get; set; }
        public string Path { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual FileType FileType { get; set; }
    }
}
