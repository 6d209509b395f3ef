/*
 * Holds the property path to sort by, as a name string, and the sort direction.
 */
using System.ComponentModel;
namespace MultiCameraManagementApplication.Models.States
{
    public class ListSortInfomation
    {
        public string SortPath { get; set; }

        public ListSortDirection SortDirection { get; set; }
    }
}
