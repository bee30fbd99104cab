/*
 * Describes one menu: its id and description, plus a rotation length in weeks that starts on
 * RotationStartDate.
 */
using System;

namespace MobileXApiModel.Model
{
    public class MenuModel
    {
        public int Id { get ; set ; }
        public string Description { get ; set ; }
        public int RotationLengthWeeks { get ; set ; }
        public DateTime RotationStartDate { get ; set ; }
    }
}
