/*
 * Holds one Category row; a null ParentId is stored as NULL.
 */
namespace Manage.Model.Models
{
    public class Category
    {
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public int SortNo { get; set; }
    }
}
