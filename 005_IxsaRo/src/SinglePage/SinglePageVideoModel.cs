/*
 * Holds a video entry whose VideoUrl names a folder under wwwroot/Files. FullVideoUrl lists every
 * file there into VideosUrl as public media URLs. VideosUrl stays null when the folder is missing
 * or empty.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IxsaRo.SinglePage
{
    public class SinglePageVideoModel
    {
        public Guid ID { get; set; }
        public string VideoUrl { get; set; }

        public List<string> VideosUrl { get; set; }

        public void FullVideoUrl()
        {
            if (this.VideoUrl != null)
            {
                string temppath = AppContext.BaseDirectory;

                string videofolder = temppath + "wwwroot/Files/" + this.VideoUrl;

                if (Directory.Exists(videofolder))
                {
                    string[] videoArry = Directory.GetFiles(videofolder);
                    if (videoArry.Length > 0)
                    {
                        // Each successful call starts a new list, dropping entries from any
                        // earlier call.
                        this.VideosUrl = new List<string>();
                        this.VideoUrl = this.VideoUrl.Replace(temppath + "wwwroot/", "https://media.example/").Replace(@"\", @"/");
                        foreach (string item in videoArry)
                        {
                            // Uses the same mapping as the carousel model: the base-directory
                            // wwwroot/ becomes the media host, backslashes become slashes, and the
                            // order follows Directory.GetFiles.
                            this.VideosUrl.Add(item.Replace(temppath + "wwwroot/", "https://media.example/").Replace(@"\", @"/"));
                        }
                    }
                }
            }
        }

    }
}
