/*
 * Learner entity; Password holds the hash produced at sign-up.
 */
namespace HolyQuran_WebProject.Models
{
    public partial class Learner
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
