/*
 * Holds an image entry whose ImageUrl first names a folder under wwwroot/Files; FullImageUrl
 * replaces it with a public media URL for the first file in that folder.
 */
using System;
using System.IO;

namespace IxsaRo.SinglePage
{
    public class SinglePageImageModel
    {
        public Guid ID { get; set; }
        public string ImageUrl { get; set; }


        public void FullImageUrl()
        {
            if (this.ImageUrl != null)
            {
                string temppath =AppContext.BaseDirectory;

                string imagefolder = temppath +"wwwroot/Files/"+ this.ImageUrl;

                if (Directory.Exists(imagefolder))
                {
                    string[] picsArry = Directory.GetFiles(imagefolder);
                    if (picsArry.Length > 0)
                    {
                        // The base-directory wwwroot/ prefix becomes the media host and
                        // backslashes become slashes; if the folder is missing or empty, ImageUrl
                        // keeps the folder name.
                        this.ImageUrl = picsArry[0].Replace(temppath+"wwwroot/", "https://media.example/").Replace(@"\",@"/");
                    }
                }
            }
        }


    }
}
