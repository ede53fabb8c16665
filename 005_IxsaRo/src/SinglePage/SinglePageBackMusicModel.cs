/*
 * Holds a background music entry whose MusicUrl first names a folder under wwwroot/Files and,
 * after FullMusicUrl, holds a public URL for one file found in that folder.
 */
using System;
using System.IO;

namespace IxsaRo.SinglePage
{
    /// <summary>
    /// 背景音乐模型
    /// </summary>
    public class SinglePageBackMusicModel
    {
        public Guid ID { get; set; }
        public string MusicUrl { get; set; } = null;


        public void FullMusicUrl()
        {
            // A null or empty MusicUrl is left unchanged.
            if(MusicUrl != null && MusicUrl != string.Empty)
            {
                string temppath = AppContext.BaseDirectory;

                string musicfolder = temppath + "wwwroot/Files/" + MusicUrl;

                if (Directory.Exists(musicfolder))
                {
                    string[] songsArry = Directory.GetFiles(musicfolder);

                    if (songsArry.Length >0)
                    {
                        this.MusicUrl = songsArry[0].Replace(temppath + "wwwroot/", "https://media.example/").Replace(@"\", @"/");
                    }

                }



            }
        }
  
    }
}
