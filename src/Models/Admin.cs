/*
 * Plain data record: an integer Id plus Name and Password strings.
 */
namespace HolyQuran_WebProject.Models
{
    public partial class Admin
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
