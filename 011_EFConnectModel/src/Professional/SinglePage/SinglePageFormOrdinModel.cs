using System.Collections.Generic;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单模型
    /// </summary>
    public class SinglePageFormOrdinModel
    {
        /// <summary>
        /// SinglePage表单集合
        /// </summary>
        public List<SinglePageFormModel> SinglePageForms { get; set; } = new List<SinglePageFormModel>();
        /// <summary>
        /// SinglePage表单头部
        /// </summary>
        public SinglePageFormHeaderModel SinglePageFormHeader { get; set; } = null;
        /// <summary>
        /// SinglePage表单时间集合
        /// </summary>
        public List<SinglePageFormDateTimeModel> SinglePageFormDateTimes { get; set; } = new List<SinglePageFormDateTimeModel>();
        /// <summary>
        /// SinglePage表单数字集合
        /// </summary>
        public List<SinglePageFormFigureModel> SinglePageFormFigures { get; set; } = new List<SinglePageFormFigureModel>();
        /// <summary>
        /// SinglePage表单单选或多选集合
        /// </summary>
        public List<SinglePageFormRadioModel> SinglePageFormRadios { get; set; } = new List<SinglePageFormRadioModel>();
        /// <summary>
        /// SinglePage表单文本集合
        /// </summary>
        public List<SinglePageFormTextModel> SinglePageFormTexts { get; set; } = new List<SinglePageFormTextModel>();
    }
}
