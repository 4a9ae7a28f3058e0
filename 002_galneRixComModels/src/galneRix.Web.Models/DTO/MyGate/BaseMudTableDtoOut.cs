/*
 * Pairs a page of T rows with TotalItems, which nothing here ties to Items.Count; Items starts as
 * an empty list, not null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BaseMudTableDTOOut<T> where T : class
    {
        public int TotalItems { get; set; }

        public List<T> Items { get; set; } = new List<T>();
    }
}
