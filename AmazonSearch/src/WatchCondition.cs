/*
 * Defines a watch condition: a named search with notification flags, a schedule and a list of
 * sub-conditions tested against returned items. The abstract base computes the next run time from
 * a one-off delay after app start, a repeat interval and a start day. It also decides whether a
 * result passes from the joined sub-condition output. Two subclasses hold lists of item-lookup or
 * item-search sub-conditions, which they join into display text, per-item results and email bodies
 * and titles. They also replace sub-conditions in place for auto-update.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    public abstract class WatchCondition
    {
        protected string _name;
        protected GSearchCondition _gsc;


        protected bool _isWindowNotice;
        protected bool _isBaloonNotice;
        protected bool _isSoundNotice;
        protected bool _isMail01Notice;
        protected bool _isMail02Notice;
        /// <summary>
        /// Notification switches kept with the condition; nothing in this class reads them beyond
        /// the properties.
        /// </summary>
        protected bool _isMail03Notice;

        //実行
        protected DateTime _StartDay;

        //ブート後何分後かに執行
        protected bool _isAfterBootOnce;

        //この時間おきに繰り返し
        protected bool _isRepeatSpan;

        /// <summary>
        /// Delay after Constant.StartTime for the one-off run, used only while _isAfterBootOnce is
        /// set and _isOnceExecuted is not.
        /// </summary>
        protected int _bootOnceMinute;
        protected int _bootOnceSecond;

        /// <summary>
        /// Repeat interval parts, added in turn (days, hours, minutes, seconds) to the last
        /// execution time.
        /// </summary>
        protected int _repeatDay;
        protected int _repeatHour;
        protected int _repeatMinute;
        protected int _repeartSecond;

        //自動更新
        protected bool _isAutoMode;

        //実行した日時
        protected DateTime _currentyExecutedTime;

        //Onceの実行が済んだかどうか
        protected bool _isOnceExecuted;

        /// <summary>
        /// Returns true when the sub-conditions' joined output still has characters after passing
        /// through Constant.EleminateHyphoneAndSpace. An empty list of sub-conditions, or only
        /// empty outputs, counts as no pass, since the separators alone must not read as one.
        /// </summary>
        public bool IsAnyConditionPass( List<Item> itemList)
        {
            string passResult = PassResult( itemList);
            passResult = Constant.EleminateHyphoneAndSpace( passResult);

            if (passResult.Length > 0)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Returns the earlier of the pending one-off time and the next repeat time, then clamps it
        /// to no earlier than midnight of StartDay. As side effects, it also overwrites
        /// _currentyExecutedTime and truncates StartDay. Example: start at 10:00, one-off after 5
        /// min 30 s, repeat hourly, no prior run, giving 10:05:30 against 11:00, so 10:05:30 is
        /// returned.
        /// </summary>
        public DateTime ScheduledExecuteDateTime()
        {
            //アプリ起動時間からみた、最初に実行される時刻
            DateTime dtAfterTime = new DateTime();

            // While the one-off is pending, its time is the app start plus the minutes and
            // seconds.
            if (IsAfterBootOnce && !_isOnceExecuted)
            {
                dtAfterTime = Constant.StartTime.AddMinutes(_bootOnceMinute);
                dtAfterTime = dtAfterTime.AddSeconds(_bootOnceSecond);
            }
            else
            {
                //十分過去の値を入れておく。
                //この値なら、永遠に到達しないので、大丈夫
                dtAfterTime = DateTime.Parse("2000/01/01 00:00:00");

            }



            //何日に実行されたかを知っておかないと、
            //次回の実行日時が正しく定まらないので、
            //現在日時を持っておくこと。
            if (_currentyExecutedTime < Constant.StartTime)
            {
                _currentyExecutedTime = Constant.StartTime;
            }
            else
            {
                _currentyExecutedTime = GSC.LatelyUsedDate;
            }


            DateTime dt = new DateTime();

            // The repeat time counts from the execution time just settled above; a non-repeating
            // condition gets a far-future time, so with neither mode set the result lies far in
            // the future.
            if (IsRepeat)
            {
                dt = _currentyExecutedTime.AddDays(_repeatDay);
                dt = dt.AddHours(_repeatHour);
                dt = dt.AddMinutes(_repeatMinute);
                dt = dt.AddSeconds(_repeartSecond);

            }
            else
            {
                //十分に未来の値を入れておく。
                //この値なら今日以内に執行されないので、大丈夫
                dt = DateTime.Parse("3001/01/01 00:00:00");
            }

            DateTime dateTimeResult;

            // The one-off wins only if it lies at or after app start and strictly before the
            // repeat time; a tie goes to the repeat time.
            if (dtAfterTime >= Constant.StartTime
                    && dtAfterTime < dt)
            {
                dateTimeResult = dtAfterTime;
            }
            else
            {
                dateTimeResult = dt;
            }

            // StartDay is rebuilt as a "year/month/day 00:00:00" string and parsed back, dropping
            // its time of day, and the property keeps the truncated value.
            StartDay = DateTime.Parse(this.StartDay.Year + "/" + this.StartDay.Month
                                        + "/" + this.StartDay.Day + " 00:00:00");

            // A schedule may not fire before its start day, so an earlier result is pushed to that
            // midnight.
            if (dateTimeResult < StartDay)
            {
                dateTimeResult = StartDay;
            }

            return dateTimeResult;

        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public GSearchCondition GSC
        {
            get { return _gsc; }
            set { _gsc = value; }
        }

        public bool IsWindowNotice
        {
            get { return _isWindowNotice; }
            set { _isWindowNotice = value; }
        }

        public bool IsBaloonNotice
        {
            get { return _isBaloonNotice; }
            set { _isBaloonNotice = value; }
        }

        public bool IsSoundNotice
        {
            get { return _isSoundNotice; }
            set { _isSoundNotice = value; }
        }

        public bool IsMail01Notice
        {
            get { return _isMail01Notice; }
            set { _isMail01Notice = value; }
        }

        public bool IsMail02Notice
        {
            get { return _isMail02Notice; }
            set { _isMail02Notice = value; }
        }

        public bool IsMail03Notice
        {
            get { return _isMail03Notice; }
            set { _isMail03Notice = value; }
        }

        public DateTime StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        public bool IsAfterBootOnce
        {
            get { return _isAfterBootOnce; }
            set { _isAfterBootOnce = value; }
        }

        public bool IsRepeat
        {
            get { return _isRepeatSpan; }
            set { _isRepeatSpan = value; }
        }

        public int BootOnceMinute
        {
            get { return _bootOnceMinute; }
            set { _bootOnceMinute = value; }
        }

        public int BootOnceSecond
        {
            get { return _bootOnceSecond; }
            set { _bootOnceSecond = value; }
        }

        public int RepeatDay
        {
            get { return _repeatDay; }
            set { _repeatDay = value; }
        }

        public int RepeatHour
        {
            get { return _repeatHour; }
            set { _repeatHour = value; }
        }

        public int RepeatMinute
        {
            get { return _repeatMinute; }
            set { _repeatMinute = value; }
        }

        public int RepeatSecond
        {
            get { return _repeartSecond; }
            set { _repeartSecond = value; }
        }

        public DateTime CurrentlyExecutedTime
        {
            get { return _currentyExecutedTime; }
            set { _currentyExecutedTime = value; }
        }

        public bool IsAutoMode
        {
            get { return _isAutoMode; }
            set { _isAutoMode = value; }
        }

        public bool IsOnceExecuted
        {
            get { return _isOnceExecuted; }
            set { _isOnceExecuted = value; }
        }

        /// <summary>
        /// Text forms used by the list display, pass checks and email notices, plus auto-update of
        /// the sub-conditions.
        /// </summary>
        public abstract string ConditionToString();
        public abstract string PassResult( List<Item> itemList);
        public abstract List<string> PassResults( List<Item> itemList);

        public abstract string PassResultForEmail( List<Item> itemList );
        public abstract string PassResultForEmailTitle( List<Item> itemList);
        public abstract string PassResultForEmailMobile( List<Item> itemList );
        public abstract void ExecuteSearch();

        public abstract WatchCondition
                    GetAutoUpdatedWC(List<Item> itemList);

    }

    /// <summary>
    /// Item Lookup条件
    /// </summary>
    public class WatchConditionForIL : WatchCondition
    {


        /// <summary>
        /// Sub-conditions combined as alternatives; every method below iterates this list as given.
        /// </summary>
        List<SmallWatchingConditionForIL> _swcfil;

        public override void ExecuteSearch()
        {
            throw new Exception("ExecuteSearch() is not implemented.");

        }

        /// <summary>
        /// Joins each sub-condition's Condition() with " or ", for example "A or B or C"; an empty
        /// list gives "".
        /// </summary>
        public override string ConditionToString()
        {
            StringBuilder sb = new StringBuilder();
            if (SecfIL.Count > 0)
            {
                sb.Append(SecfIL[0].Condition());
            }

            for (int i = 1; i < SecfIL.Count; i++)
            {
                sb.Append(" or " + SecfIL[i].Condition());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins each sub-condition's result with two spaces, and empty results still add their
        /// separator. IsAnyConditionPass relies on this text.
        /// </summary>
        public override string PassResult( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            if (SecfIL.Count > 0)
            {
                sb.Append(SecfIL[0].IsPassCondition(itemList));
            }


            for (int i = 1; i < SecfIL.Count; i++)
            {
                sb.Append("  " + SecfIL[i].IsPassCondition(itemList));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Keeps only non-null, non-empty sub-condition results, in list order.
        /// </summary>
        public override List<string> PassResults( List<Item> itemList)
        {
            List<string> list = new List<string>();

            for (int i = 0; i < SecfIL.Count; i++)
            {
                string s = SecfIL[i].IsPassCondition(itemList);
                if (s != null && s.Length > 0)
                {
                    list.Add(s);
                }
            }

            return list;

        }

        /// <summary>
        /// Reads title and detail URL from itemList[0], so the list needs at least one item.
        /// Results are one per line under a heading, and the heading is written only when at least
        /// one sub-condition exists.
        /// </summary>
        public override string PassResultForEmail( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("アイテム名:" + itemList[0].ItemAttributes.Title);
            sb.Append("が " + this.CurrentlyExecutedTime.ToShortDateString() + " "
                        + this.CurrentlyExecutedTime.ToShortTimeString()
                        + " に条件を満たしました\n");
            sb.Append("URL:" + itemList[0].DetailPageURL + "\n\n");


            if (SecfIL.Count > 0)
            {
                sb.Append("満たした内容\n");
                sb.Append(SecfIL[0].IsPassCondition(itemList));


            }

            for (int i = 1; i < SecfIL.Count; i++)
            {
                sb.Append("\n" + SecfIL[i].IsPassCondition(itemList));
            }

            sb.Append("\n以上です。");

            return sb.ToString();

        }


        /// <summary>
        /// Same layout as the desktop body, except the URL line is built from the first item's ASIN
        /// instead of its detail page URL.
        /// </summary>
        public override string PassResultForEmailMobile( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("アイテム名:" + itemList[0].ItemAttributes.Title);
            sb.Append("が " + this.CurrentlyExecutedTime.ToShortDateString() + " "
                        + this.CurrentlyExecutedTime.ToShortTimeString()
                        + " に条件を満たしました\n");

            sb.Append("URL:http://www.amazon.co.jp/gp/aw/rd.html?ie=UTF8&dl=1&uid=NULLGWDOCOMO&lc=msn&a=" + itemList[0].ASIN
                        + "&at=ASSOCIATE_TAG-22&url=%2Fgp%2Faw%2Fd.html\n");

            if (SecfIL.Count > 0)
            {
                sb.Append("満たした内容\n");
                sb.Append(SecfIL[0].IsPassCondition(itemList));


            }

            for (int i = 1; i < SecfIL.Count; i++)
            {
                sb.Append("\n" + SecfIL[i].IsPassCondition(itemList));
            }

            sb.Append("\n以上です。");

            return sb.ToString();
        }

        public override string PassResultForEmailTitle( List<Item> itemList)
        {
            string s = "";
            // Gives "" for a null or empty item list instead of indexing into it.
            if (itemList != null && itemList.Count > 0)
            {
                s = "[" + itemList[0].ItemAttributes.Title + "]が条件を満たしました";
            }

            return s;
        }



        /// <summary>
        /// Each sub-condition is replaced by its own auto-updated version in place. The same
        /// instance is returned, so callers holding this object see the change.
        /// </summary>
        public override WatchCondition
                    GetAutoUpdatedWC( List<Item> itemList)
        {

            for (int i = 0; i < this.SecfIL.Count; i++)
            {

                this.SecfIL[i] = this.SecfIL[i].AutoUpdatedSecIL(itemList);

            }
            return this;
        }

        public List<SmallWatchingConditionForIL> SecfIL
        {
            get { return _swcfil; }
            set { _swcfil = value; }
        }

    }

    /// <summary>
    /// Item Search条件
    /// </summary>
    public class WatchConditionForIS : WatchCondition
    {

        /// <summary>
        /// Item-search sub-conditions, combined as alternatives like the lookup variant.
        /// </summary>
        List<SmallWatchingConditionForIS> _swcfis;

        public override void ExecuteSearch()
        {
            throw new Exception("ExecuteSearch() is not implemented.");
        }


        public override string ConditionToString()
        {
            StringBuilder sb = new StringBuilder();
            if (SecfIS.Count > 0)
            {
                sb.Append(SecfIS[0].Condition());
            }

            for (int i = 1; i < SecfIS.Count; i++)
            {
                sb.Append(" or " + SecfIS[i].Condition());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins results with a single space, unlike the two spaces in the lookup variant.
        /// </summary>
        public override string PassResult( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            if (SecfIS.Count > 0)
            {
                sb.Append(SecfIS[0].IsPassCondition(itemList));
            }


            for (int i = 1; i < SecfIS.Count; i++)
            {
                sb.Append(" " + SecfIS[i].IsPassCondition(itemList));
            }
            return sb.ToString();
        }

        public override List<string> PassResults( List<Item> itemList)
        {
            List<string> list = new List<string>();

            for (int i = 0; i < SecfIS.Count; i++)
            {
                string s = SecfIS[i].IsPassCondition(itemList);
                if (s != null && s.Length > 0)
                {
                    list.Add(s);
                }
            }

            return list;

        }

        /// <summary>
        /// The heading carries only the execution time; the item details come from each
        /// sub-condition's own result text.
        /// </summary>
        public override string PassResultForEmail( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("以下のアイテムが" + "\u3000" + this.CurrentlyExecutedTime.ToShortDateString() + " "
                        + this.CurrentlyExecutedTime.ToShortTimeString()
                        + " に新規に検索されました\n\n");

            if (SecfIS.Count > 0)
            {
                sb.Append(SecfIS[0].IsPassCondition(itemList));
            }

            for (int i = 1; i < SecfIS.Count; i++)
            {
                sb.Append("\n" + SecfIS[i].IsPassCondition(itemList));
            }

            sb.Append("\n以上です。");

            return sb.ToString();

        }

        /// <summary>
        /// Uses each sub-condition's mobile form of its result text instead of IsPassCondition.
        /// </summary>
        public override string PassResultForEmailMobile( List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("以下のアイテムが" + "\u3000" + this.CurrentlyExecutedTime.ToShortDateString() + " "
                        + this.CurrentlyExecutedTime.ToShortTimeString()
                        + " に新規に検索されました\n\n");

            if (SecfIS.Count > 0)
            {
                sb.Append(SecfIS[0].IsPassConditionForMobile(itemList));
            }

            for (int i = 1; i < SecfIS.Count; i++)
            {
                sb.Append("\n" + SecfIS[i].IsPassConditionForMobile(itemList));
            }

            sb.Append("\n以上です。");

            return sb.ToString();
        }

        /// <summary>
        /// Built from this condition's name only; the item list is ignored and may be empty.
        /// </summary>
        public override string PassResultForEmailTitle(List<Item> itemList)
        {
            string s = "[" + this.Name + "]に新しいアイテムが見つかりました";

            return s;
        }

        /// <summary>
        /// Replaces each sub-condition with its auto-updated version and returns this same, now
        /// altered, instance.
        /// </summary>
        public override WatchCondition
                GetAutoUpdatedWC(List<Item> itemList)
        {

            for (int i = 0; i < this.SecfIS.Count; i++)
            {

                this.SecfIS[i] = this.SecfIS[i].AutoUpdatedSecIS(itemList);

            }
            return this;
        }


        public List<SmallWatchingConditionForIS> SecfIS
        {
            get { return _swcfis; }
            set { _swcfis = value; }
        }

    }

}
