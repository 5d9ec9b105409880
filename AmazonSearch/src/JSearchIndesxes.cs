/*
 * Builds, at construction, the fixed list of search categories, each a JSearchIndex carrying its
 * names, flags, nested condition panels and two trailing strings. Before most entries are added,
 * MakeUpSecondPanel nests their panels, so each category's panel tree is ready when read from the
 * list. The list keeps insertion order and ends with the all-categories entry.
 */
using System.Collections;

namespace AmazonSearch
{
    public class JSearchIndesxes
    {
        /// <summary>
        /// Public and untyped; holds 17 JSearchIndex entries in the order added below, so readers
        /// must cast each element.
        /// </summary>
        public ArrayList _jSearchIndesxesArrayList;

        // インデックスインスタンスを作成
        public JSearchIndesxes()
        {

            // Entries are created eagerly, so every category's panels are constructed along with
            // this object even if they are never shown.
            _jSearchIndesxesArrayList = new ArrayList();

            // 本
            JSearchIndex bookIndex = new JSearchIndex("Books", "和書", true, true, true, new SecondParentPanel() , new ThirdParentPanel() , new BookConditionPanel() , "465392", "jp-books");
            // When the entry's include flags are set, MakeUpSecondPanel puts BookConditionPanel
            // inside ThirdParentPanel and that inside SecondParentPanel, before the entry joins
            // the list.
            MakeUpSecondPanel(bookIndex);


            _jSearchIndesxesArrayList.Add(bookIndex);

            // 洋書
            JSearchIndex fbIndex = new JSearchIndex("ForeignBooks", "洋書", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new ForeignBooksConditionPanel(), "52033011", "jp-books-gurupa-us-subtier");
            // Each entry gets its own new panel instances, so no panel is shared between
            // categories.
            MakeUpSecondPanel(fbIndex);
            _jSearchIndesxesArrayList.Add(fbIndex);


            // DVD
            JSearchIndex dvdIndex = new JSearchIndex("DVD", "DVD", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new DVDcondionPanel(), "561958", "jp-dvd");
            MakeUpSecondPanel(dvdIndex);
            _jSearchIndesxesArrayList.Add(dvdIndex);




            // 音楽
            JSearchIndex musicIndex = new JSearchIndex("Music", "音楽", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new MusicConditionPanel(), "561956", "jp-music");
            MakeUpSecondPanel(musicIndex);
            _jSearchIndesxesArrayList.Add(musicIndex);


            // クラシック
            JSearchIndex classicIndex = new JSearchIndex("Classical", "クラッシック音楽", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new ClassicConditionPanel(), "561956", "jp-music");
            MakeUpSecondPanel(classicIndex);
            _jSearchIndesxesArrayList.Add(classicIndex);




            // This entry passes null for both later panels together with two false flags, and uses
            // a different second-level panel type.
            JSearchIndex mucisTracksIndex = new JSearchIndex("MusicTracks", "曲名", true , false, false, new SecondParentPanelForMusicTracks() , null , null , "561956", "jp-music");
            MakeUpSecondPanel(mucisTracksIndex);
            _jSearchIndesxesArrayList.Add(mucisTracksIndex);

            // エレクトロニクス
            JSearchIndex ExlectriIndex = new JSearchIndex("Electronics", "エレクトロニクス", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new ElectronicsConditionPanel(), "3210981", "jp-ce");
            MakeUpSecondPanel(ExlectriIndex);
            _jSearchIndesxesArrayList.Add(ExlectriIndex);

            // おもちゃ
            JSearchIndex toysIndex = new JSearchIndex("Toys", "おもちゃ", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new ToysConditionPanel(), "13299531", "jp-toys");
            MakeUpSecondPanel(toysIndex);
            _jSearchIndesxesArrayList.Add(toysIndex);


            // ビデオゲーム
            JSearchIndex vgIndex = new JSearchIndex("VideoGames", "ビデオゲーム", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new VedeoGamesConditionPanel(), "637394", "jp-videogames");
            MakeUpSecondPanel(vgIndex);
            _jSearchIndesxesArrayList.Add(vgIndex);

            // ソフトウェア
            JSearchIndex softIndex = new JSearchIndex("Software", "ソフトウェア", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new SoftwareConditionPanel(), "637392", "jp-software");
            MakeUpSecondPanel(softIndex);
            _jSearchIndesxesArrayList.Add(softIndex);

            // キッチン
            JSearchIndex kichenIndex = new JSearchIndex("Kitchen", "キッチン", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new KitchenConditionPanel(), "3828871", "jp-kitchen");
            MakeUpSecondPanel(kichenIndex);
            _jSearchIndesxesArrayList.Add(kichenIndex);


            // スポーツ
            JSearchIndex spotsIndex = new JSearchIndex("SportingGoods", "スポーツ", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new SportingGoodsConditionPanel(), "14304371", "jp-sports");
            MakeUpSecondPanel(spotsIndex);
            _jSearchIndesxesArrayList.Add(spotsIndex);

            // ヘルス＆ビューティー
            JSearchIndex hpcIndex = new JSearchIndex("HealthPersonalCare", "ヘルス＆ビューティー", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new HealthPersonalCareConditionPanel(), "160384011", "jp-health");
            MakeUpSecondPanel(hpcIndex);
            _jSearchIndesxesArrayList.Add(hpcIndex);

            // 時計
            JSearchIndex watcheIndex = new JSearchIndex("Watches", "時計", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new WatchCondionPanel(), "324025011", "jp-watches");
            MakeUpSecondPanel(watcheIndex);
            _jSearchIndesxesArrayList.Add(watcheIndex);

            // ベビー&マタニティ
            JSearchIndex babyIndex = new JSearchIndex("Baby", "ベビー&マタニティ", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new BabyCondtionPanel(), "344845011", "jp-baby");
            MakeUpSecondPanel(babyIndex);
            _jSearchIndesxesArrayList.Add(babyIndex);

            // アパレル
            JSearchIndex appeaIndex = new JSearchIndex("Apparel", "アパレル＆シューズ", true, true, true, new SecondParentPanel(), new ThirdParentPanel(), new ApparelConditionPanel(), "352484011", "jp-apparel");
            MakeUpSecondPanel(appeaIndex);
            _jSearchIndesxesArrayList.Add(appeaIndex);

            // すべて 
            JSearchIndex allIndex = new JSearchIndex("Blended", "すべて(Amazon.com)", true, false, false, new SecondParentPanelForAll(), null, null, "", "");
            _jSearchIndesxesArrayList.Add(allIndex);
            
        }




        /// <summary>
        /// Nests the entry's panels: the third panel goes into the second panel's container when
        /// _includeThirdPanel is set, and the condition panel goes into the third panel's container
        /// when _includeEachPanel is set. The two checks are independent. Each cast to
        /// IGetContainerPanelable throws InvalidCastException if the panel does not implement it.
        /// _includeEachPanel requires a non-null _thirdpp, since its container is read.
        /// </summary>
        private void MakeUpSecondPanel(JSearchIndex jSearchIndexUI)
        {
            if (jSearchIndexUI._includeThirdPanel)
            {
                ((IGetContainerPanelable)jSearchIndexUI._secondpp).GetContainerPanel().Controls.Add(jSearchIndexUI._thirdpp);
            }
            // A Windows Forms control has only one parent, so adding these panels elsewhere later
            // would pull them out of this tree.
            if (jSearchIndexUI._includeEachPanel) 
            {
                ((IGetContainerPanelable)jSearchIndexUI._thirdpp).GetContainerPanel().Controls.Add(jSearchIndexUI._eachPanel);
            }
        }

        

       
    }
}
