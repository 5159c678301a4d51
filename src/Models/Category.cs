/*
 * Category entity, linked to a file type through TId and to the file records filed under it.
 */
namespace HolyQuran_WebProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Category
    {
        public Category()
        {
            // Starts with an empty set so FileDatas is not null on new instances.
            this.FileDatas = new HashSet<FileData>();
        }
    
        public int CatId { get; set; }
        public Nullable<int> TId { get; set; }
        public string Name { get; set; }
    
        public virtual FileType FileType { get; set; }
        public virtual ICollection<FileData> FileDatas { get; set; }
    }
}
