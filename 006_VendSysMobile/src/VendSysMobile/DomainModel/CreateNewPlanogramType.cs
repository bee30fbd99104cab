/*
 * Distinguishes normal mode from create-new-planogram mode; values start at 1, so zero names no
 * member.
 */
namespace VendSysMobile.DomainModel
{
    public enum CreateNewPlanogramType : int
    {
        NormalMode = 1,
        CreateNewPlanogramMode = 2
    }
}
