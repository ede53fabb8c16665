/*
 * Describes one category entry of a mini program as three levels, each with a name and an integer
 * id. Names start empty and ids start at -1, so a level never assigned reads -1. Instances fill
 * MiniAppsCategoryModel.category_list.
 */
namespace IxsaRo.CodeManager
{
    public class MiniAppsCategoryItemModel
    {
        /// <summary>
        /// 一级类目 name
        /// </summary>
        private string _first_class = string.Empty;
        /// <summary>
        /// 二级类目 name
        /// </summary>
        private string _second_class = string.Empty;
        /// <summary>
        /// 三级类目 name
        /// </summary>
        private string _third_class = string.Empty;
        /// <summary>
        /// 一级类目id
        /// </summary>
        private int _first_id = -1;
        /// <summary>
        /// Second and third level ids share the -1 starting value of first_id.
        /// </summary>
        private int _second_id = -1;
        private int _third_id = -1;

        /// <summary>
        /// 一级类目 name
        /// </summary>
        public string first_class
        {
            get { return _first_class; }
            set { _first_class = value; }
        }

        /// <summary>
        /// 二级类目 name
        /// </summary>
        public string second_class
        {
            get { return _second_class; }
            set { _second_class = value; }
        }

        /// <summary>
        /// 三级类目 name
        /// </summary>
        public string third_class
        {
            get { return _third_class; }
            set { _third_class = value; }
        }

        /// <summary>
        /// 一级类目id
        /// </summary>
        public int first_id
        {
            get { return _first_id; }
            set { _first_id = value; }
        }


        public int second_id
        {
            get { return _second_id; }
            set { _second_id = value; }
        }


        public int third_id
        {
            get { return _third_id; }
            set { _third_id = value; }
        }
    }
}
