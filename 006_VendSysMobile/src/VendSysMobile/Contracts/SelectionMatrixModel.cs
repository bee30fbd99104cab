/*
 * Id and description of one selection matrix.
 */
using System;

namespace VendSysMobile.Contracts
{
    [Serializable]
    public class SelectionMatrixModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
