/*
 * Turns a comma-separated header string and a list of comma-separated rows into dictionaries keyed
 * item0, item1 and so on. Callers set FormHeader and FormContent and then call InfoFillSet. Until
 * that call, HeaderSet and ContentSet are null, and both stay null if FormHeader is null or empty.
 */
using System;
using System.Collections.Generic;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormInfoModel
    {
        public string FormHeader { get; set; }
        public List<string> FormContent { get; set; } = new List<string>();

        private Dictionary<string, string> _headerSet = null;

        private List<Dictionary<string, string>> _contentSet = null;

        public Dictionary<string,string> HeaderSet
        {
            get => _headerSet ;
        }
        public List<Dictionary<string, string>> ContentSet
        {
            get => _contentSet;
        }



        /// <summary>
        /// 将 string 类型数据解析成集合
        /// </summary>
        public void InfoFillSet()
        {

            // An empty header stops all parsing, so the rows are not parsed either, even when
            // FormContent has entries.
            if (string.IsNullOrEmpty(this.FormHeader))
            {
                return;

            }
            
            //表头解析
            string[] headers = this.FormHeader.Split(',');
            // Splitting a non-empty string always yields at least one element, so this branch runs
            // whenever parsing gets this far.
            if(headers != null && headers.Length >0)
            {
                _headerSet = new Dictionary<string, string>();
                for (int i = 0; i < headers.Length; i++)
                {
                    // Keys are positional: "a,,b" gives item0=a, item1 as an empty string, and
                    // item2=b.
                    this._headerSet.Add("item" + i.ToString(), headers[i]);
                }
            }

            //表格解析
            string[] temp = null;
            Dictionary<string, string> dic = null;
            // A fresh list is made on each call, so calling InfoFillSet again replaces earlier
            // rows instead of appending to them.
            _contentSet = new List<Dictionary<string, string>>();

            foreach (var item in this.FormContent)
            {
                 // Rows use the same positional keys as the header, so cells line up with header
                 // columns by index; row and header lengths are not compared.
                 temp = item.Split(',');
                if (temp != null && temp.Length > 0)
				{
                    dic = new Dictionary<string, string>();
					for (int i = 0; i < temp.Length; i++)
					{
                        dic.Add("item"+i.ToString(), temp[i]);
					}
				}

                // A new dictionary is built for each row, so no two rows share entries.
                _contentSet.Add(dic);
            }



        }

    }
}
