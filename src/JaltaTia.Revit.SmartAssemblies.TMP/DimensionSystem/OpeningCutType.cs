using Autodesk.Revit.DB;
using System;
using System.Windows.Interop;

namespace JaltaTia.Revit.SmartAssemblies.TMP.DimensionSystem
{
    /// <summary>
    /// Members take implicit values by position (INVALID 0, Front 1, Horizontal 2, Vertical 3), so
    /// reordering or inserting members changes any stored or compared values.
    /// </summary>
    [Flags]
    public enum OpeningCutType
    {
        /// <summary>
        /// Zero is the default for an unset field, so a cut kind left unassigned reads as INVALID.
        /// </summary>
        INVALID = 0,
        Front,
        Horizontal,
        Vertical,
    }

    /// <summary>
    /// Values run by position, so Opening is 1, Hole is 2 and Cut is 3; keep the order when adding
    /// kinds.
    /// </summary>
    [Flags]
    public enum TypeOfCut
    {
        INVALID = 0,

        /// <summary>
        /// Отвори - Отвори в ЕЛТ за стени,покриви,подови конструкции, окна и врати липсващи в ЕЛТ.
        /// Монтират се външно
        /// </summary>
        Opening,

        /// <summary>
        /// Чела - Дупка за вртуреи и сервизи.  Проболни, яхтажи за прозорц.касети, и други
        /// Това са вътрешни отвори в стени, покриви, подови конструкции и др.
        /// </summary>
        Hole,

        /// <summary>
        /// Фалцове и скоси - фасонни резове - Фасади, външнни изолации, Фасадни плочки, Басейнови камери, PPH, PPR, водопроводни шахти, лифтове
        /// Обхванат е цяла стена, покрив, общо взето хоризонтален елемент
        /// (съдържа чели, въздухуотводников, вентилвционни и димоотводнци канали, шлицове, фасонни резници)
        /// Ако е минимум 10 см - се разрязва стената - остава 2 корпуса, и се показват допълителни изтики
        /// </summary>
        Cut
    }
}
