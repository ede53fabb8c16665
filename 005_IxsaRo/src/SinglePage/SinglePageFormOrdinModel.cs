/*
 * Gathers the parts of one page form: the form element list, a single header, and lists of
 * date-time, figure, radio and text fields. The lists start empty, so callers can add to them
 * without null checks. The header starts null until it is assigned.
 */
using System.Collections.Generic;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormOrdinModel
    {
        public List<SinglePageFormModel> SinglePageForms { get; set; } = new List<SinglePageFormModel>();

        public SinglePageFormHeaderModel SinglePageFormHeader { get; set; } = null;

        public List<SinglePageFormDateTimeModel> SinglePageFormDateTimes { get; set; } = new List<SinglePageFormDateTimeModel>();

        public List<SinglePageFormFigureModel> SinglePageFormFigures { get; set; } = new List<SinglePageFormFigureModel>();

        public List<SinglePageFormRadioModel> SinglePageFormRadios { get; set; } = new List<SinglePageFormRadioModel>();

        public List<SinglePageFormTextModel> SinglePageFormTexts { get; set; } = new List<SinglePageFormTextModel>();

    }
}
