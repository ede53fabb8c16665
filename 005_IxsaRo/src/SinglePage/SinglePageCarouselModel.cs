/*
 * Holds a carousel entry whose CarouselUrl names a folder under wwwroot/Files. FullCarouselsUrl
 * lists every file in that folder and fills CarouselsUrl with one public media URL per file.
 * CarouselsUrl stays null unless the folder exists and holds at least one file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IxsaRo.SinglePage
{
    public class SinglePageCarouselModel
    {
        public Guid ID { get; set; }
        public string CarouselUrl { get; set; }

        public List<string> CarouselsUrl {get;set;}


        public void FullCarouselsUrl()
        {
            if (this.CarouselUrl != null)
            {
                string temppath = AppContext.BaseDirectory;

                string imagefolder = temppath + "wwwroot/Files/" + this.CarouselUrl;

                if (Directory.Exists(imagefolder))
                {
                    string[] picsArry = Directory.GetFiles(imagefolder);
                    if (picsArry.Length > 0)
                    {
                        // Each successful call builds a new list, so entries from an earlier call
                        // are dropped.
                        this.CarouselsUrl = new List<string>();
                        this.CarouselUrl = this.CarouselUrl.Replace(temppath + "wwwroot/", "https://media.example/").Replace(@"\", @"/");
                        foreach (string item in picsArry)
                        {
                            // Each file path has its base-directory wwwroot/ prefix swapped for
                            // the media host, and its backslashes turned into slashes; the order
                            // follows Directory.GetFiles, which is not guaranteed to be sorted.
                            this.CarouselsUrl.Add(item.Replace(temppath + "wwwroot/", "https://media.example/").Replace(@"\", @"/"));
                        }
                    }
                }
            }
        }


    }
}
