/*
 * Plain data record pairing an integer TId with a Name string.
 */
namespace HolyQuran_WebProject.Models
{
    public partial class FileType
    {
        public int TId { get; set; }
        public string Name { get; set; }
    }
}
