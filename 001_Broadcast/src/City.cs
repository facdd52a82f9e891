using CoordinateSharp;

namespace Broadcast
{
  public class City
  {
    /// <summary>
    /// Unknown or null names fall through with both values "0.0", so callers cannot tell a miss
    /// from a real point.
    /// </summary>
    public object GetCity(string City)
    {
      // Coordinates stay strings; callers must parse them, with x as latitude and y as longitude.
      string x = "0.0";
      string y = "0.0";
      // Matching is exact and ordinal, so the full prefecture name with its suffix is required,
      // for example "東京都" and not "東京".
      switch (City)
      {
        case "北海道":
          x = "43.063968";
          y = "141.347899";
          break;
        case "青森県":
          x = "40.824623";
          y = "140.740593";
          break;
        case "岩手県":
          x = "39.703531";
          y = "141.152667";
          break;
        case "宮城県":
          x = "38.268839";
          y = "140.872103";
          break;
        case "秋田県":
          x = "39.718600";
          y = "140.102334";
          break;
        case "山形県":
          x = "38.240437";
          y = "140.363634";
          break;
        case "福島県":
          x = "37.750299";
          y = "140.467521";
          break;
        case "茨城県":
          x = "36.341813";
          y = "140.446793";
          break;
        case "栃木県":
          x = "36.565725";
          y = "139.883565";
          break;
        case "群馬県":
          x = "36.391208";
          y = "139.060156";
          break;
        case "埼玉県":
          x = "35.857428";
          y = "139.648933";
          break;
        case "千葉県":
          x = "35.605058";
          y = "140.123308";
          break;
        case "東京都":
          x = "35.689521";
          y = "139.691704";
          break;
        case "神奈川県":
          x = "35.447753";
          y = "139.642514";
          break;
        case "新潟県":
          x = "37.902418";
          y = "139.023221";
          break;
        case "富山県":
          x = "36.695290";
          y = "137.211338";
          break;
        case "石川県":
          x = "36.594682";
          y = "136.625573";
          break;
        case "福井県":
          x = "36.065219";
          y = "136.221642";
          break;
        case "山梨県":
          x = "35.664158";
          y = "138.568449";
          break;
        case "長野県":
          x = "36.651289";
          y = "138.181224";
          break;
        case "岐阜県":
          x = "35.391227";
          y = "136.722291";
          break;
        case "静岡県":
          x = "34.976978";
          y = "138.383054";
          break;
        case "愛知県":
          x = "35.180188";
          y = "136.906565";
          break;
        case "三重県":
          x = "34.730283";
          y = "136.508591";
          break;
        case "滋賀県":
          x = "35.004531";
          y = "135.868590";
          break;
        case "京都府":
          x = "35.021004";
          y = "135.755608";
          break;
        case "大阪府":
          x = "34.686297";
          y = "135.519661";
          break;
        case "兵庫県":
          x = "34.691279";
          y = "135.183025";
          break;
        case "奈良県":
          x = "34.685333";
          y = "135.832744";
          break;
        case "和歌山県":
          x = "34.226034";
          y = "135.167506";
          break;
        case "鳥取県":
          x = "35.503869";
          y = "134.237672";
          break;
        case "島根県":
          x = "35.472297";
          y = "133.050499";
          break;
        case "岡山県":
          x = "34.661772";
          y = "133.934675";
          break;
        case "広島県":
          x = "34.396560";
          y = "132.459622";
          break;
        case "山口県":
          x = "34.186121";
          y = "131.470500";
          break;
        case "徳島県":
          x = "34.065770";
          y = "134.559303";
          break;
        case "香川県":
          x = "34.340149";
          y = "134.043444";
          break;
        case "愛媛県":
          x = "33.841660";
          y = "132.765362";
          break;
        case "高知県":
          x = "33.559705";
          y = "133.531080";
          break;
        case "福岡県":
          x = "33.606785";
          y = "130.418314";
          break;
        case "佐賀県":
          x = "33.249367";
          y = "130.298822";
          break;
        case "長崎県":
          x = "32.744839";
          y = "129.873756";
          break;
        case "熊本県":
          x = "32.789828";
          y = "130.741667";
          break;
        case "大分県":
          x = "33.238194";
          y = "131.612591";
          break;
        case "宮崎県":
          // This latitude has five decimals where the others have six.
          x = "31.91109";
          y = "131.423855";
          break;
        case "鹿児島県":
          x = "31.560148";
          y = "130.557981";
          break;
        case "沖縄県":
          x = "26.212401";
          y = "127.680932";
          break;
      }
      // The result is an anonymous type, so callers outside this assembly can read Lat and Lon
      // only by reflection or dynamic.
      return new
      {
        Lat = x,
        Lon = y
      };
    }
  }
}
