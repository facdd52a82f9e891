/*
 * Maps a Japanese prefecture name to a fixed latitude and longitude pair, both kept as
 * decimal-degree text. GetCity resets two instance fields to "0.0" and compares the input against
 * 47 exact prefecture names, one after another. On a match it overwrites the fields with that
 * entry's values. It then returns the two fields packed in an anonymous object. A name that is not
 * in the table, including null, gives back "0.0" for both values.
 */
namespace CameraProperty
{
    /// <summary>
    /// Holds no state that outlives a call, because GetCity overwrites both fields every time it
    /// runs.
    /// </summary>
    class City
    {

        /// <summary>
        /// Latitude as text, copied verbatim from the table below and never parsed, so the number
        /// of decimal places is whatever the table entry has.
        /// </summary>
        string SelectLat;
        /// <summary>
        /// Longitude as text, handled the same way as SelectLat.
        /// </summary>
        string SelectLon;

        /// <summary>
        /// Matching uses string ==, which is an exact ordinal comparison. "東京" without the trailing
        /// 都 or a name with extra spaces finds nothing and gets the "0.0" defaults. The result is
        /// typed as object, so callers reach Lat and Lon through dynamic or reflection.
        /// </summary>
        public object GetCity(string City)
        {

            // Resetting first keeps an earlier call's coordinates from leaking into a lookup that
            // matches nothing.
            SelectLat = "0.0";
            SelectLon = "0.0";

            // These are separate if statements rather than else-if, so every comparison runs on
            // each call. Only one can match because all the names are distinct. 北海道 has no 都道府県
            // suffix, unlike every other key.
            if (City == "北海道")
            {
                SelectLat = "43.063968";
                SelectLon = "141.347899";
            }

            if (City == "青森県")
            {
                SelectLat = "40.824623";
                SelectLon = "140.740593";
            }

            if (City == "岩手県")
            {
                SelectLat = "39.703531";
                SelectLon = "141.152667";
            }

            if (City == "宮城県")
            {
                SelectLat = "38.268839";
                SelectLon = "140.872103";
            }

            if (City == "秋田県")
            {
                SelectLat = "39.718600";
                SelectLon = "140.102334";
            }

            if (City == "山形県")
            {
                SelectLat = "38.240437";
                SelectLon = "140.363634";
            }

            if (City == "福島県")
            {
                SelectLat = "37.750299";
                SelectLon = "140.467521";
            }

            if (City == "茨城県")
            {
                SelectLat = "36.341813";
                SelectLon = "140.446793";
            }

            if (City == "栃木県")
            {
                SelectLat = "36.565725";
                SelectLon = "139.883565";
            }

            if (City == "群馬県")
            {
                SelectLat = "36.391208";
                SelectLon = "139.060156";
            }

            if (City == "埼玉県")
            {
                SelectLat = "35.857428";
                SelectLon = "139.648933";
            }

            if (City == "千葉県")
            {
                SelectLat = "35.605058";
                SelectLon = "140.123308";
            }

            // Worked example: GetCity("東京都") matches only here and returns Lat "35.689521", Lon
            // "139.691704".
            if (City == "東京都")
            {
                SelectLat = "35.689521";
                SelectLon = "139.691704";
            }

            if (City == "神奈川県")
            {
                SelectLat = "35.447753";
                SelectLon = "139.642514";
            }

            if (City == "新潟県")
            {
                SelectLat = "37.902418";
                SelectLon = "139.023221";
            }

            if (City == "富山県")
            {
                SelectLat = "36.695290";
                SelectLon = "137.211338";
            }

            if (City == "石川県")
            {
                SelectLat = "36.594682";
                SelectLon = "136.625573";
            }

            if (City == "福井県")
            {
                SelectLat = "36.065219";
                SelectLon = "136.221642";
            }

            if (City == "山梨県")
            {
                SelectLat = "35.664158";
                SelectLon = "138.568449";
            }

            if (City == "長野県")
            {
                SelectLat = "36.651289";
                SelectLon = "138.181224";
            }

            if (City == "岐阜県")
            {
                SelectLat = "35.391227";
                SelectLon = "136.722291";
            }

            if (City == "静岡県")
            {
                SelectLat = "34.976978";
                SelectLon = "138.383054";
            }

            if (City == "愛知県")
            {
                SelectLat = "35.180188";
                SelectLon = "136.906565";
            }

            if (City == "三重県")
            {
                SelectLat = "34.730283";
                SelectLon = "136.508591";
            }

            if (City == "滋賀県")
            {
                SelectLat = "35.004531";
                SelectLon = "135.868590";

            }

            if (City == "京都府")
            {
                SelectLat = "35.021004";
                SelectLon = "135.755608";
            }

            if (City == "大阪府")
            {
                SelectLat = "34.686297";
                SelectLon = "135.519661";
            }

            if (City == "兵庫県")
            {
                SelectLat = "34.691279";
                SelectLon = "135.183025";
            }

            if (City == "奈良県")
            {
                SelectLat = "34.685333";
                SelectLon = "135.832744";
            }

            if (City == "和歌山県")
            {
                SelectLat = "34.226034";
                SelectLon = "135.167506";
            }

            if (City == "鳥取県")
            {
                SelectLat = "35.503869";
                SelectLon = "134.237672";
            }

            if (City == "島根県")
            {
                SelectLat = "35.472297";
                SelectLon = "133.050499";
            }

            if (City == "岡山県")
            {
                SelectLat = "34.661772";
                SelectLon = "133.934675";
            }

            if (City == "広島県")
            {
                SelectLat = "34.396560";
                SelectLon = "132.459622";
            }

            if (City == "山口県")
            {
                SelectLat = "34.186121";
                SelectLon = "131.470500";
            }

            if (City == "徳島県")
            {
                SelectLat = "34.065770";
                SelectLon = "134.559303";
            }

            if (City == "香川県")
            {
                SelectLat = "34.340149";
                SelectLon = "134.043444";
            }

            if (City == "愛媛県")
            {
                SelectLat = "33.841660";
                SelectLon = "132.765362";
            }

            if (City == "高知県")
            {
                SelectLat = "33.559705";
                SelectLon = "133.531080";
            }

            if (City == "福岡県")
            {
                SelectLat = "33.606785";
                SelectLon = "130.418314";
            }

            if (City == "佐賀県")
            {
                SelectLat = "33.249367";
                SelectLon = "130.298822";
            }

            if (City == "長崎県")
            {
                SelectLat = "32.744839";
                SelectLon = "129.873756";
            }

            if (City == "熊本県")
            {
                SelectLat = "32.789828";
                SelectLon = "130.741667";
            }

            if (City == "大分県")
            {
                SelectLat = "33.238194";
                SelectLon = "131.612591";
            }

            if (City == "宮崎県")
            {
                SelectLat = "31.91109";
                SelectLon = "131.423855";
            }

            if (City == "鹿児島県")
            {
                SelectLat = "31.560148";
                SelectLon = "130.557981";
            }

            // This is the last comparison. Unmatched input falls through to the return with the
            // "0.0" defaults from the top.
            if (City == "沖縄県")
            {
                SelectLat = "26.212401";
                SelectLon = "127.680932";
            }

            // Both members are strings. Any numeric use needs parsing by the caller, and a "0.0"
            // pair is how an unknown name shows up.
            return new
            {
                Lat = SelectLat,
                Lon = SelectLon
            };

        }

    }
}
