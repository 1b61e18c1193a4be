/*
 * Relabels six NGUI labels of the main page in the player's saved language, once for each request
 * signalled through a shared static flag.
 */
using UnityEngine;

namespace SydeVio {
    public class MainPageLangConversion : MonoBehaviour {
        public GameObject privacyButton;
        public GameObject moreGameButton;
        public GameObject ExitHeading;
        public GameObject DoYouText;
        public GameObject fconnect;
        public GameObject flike;
        public static bool IslanguageChange;
        // Start is called before the first frame update
        void Start() {
            // Being static, the flag outlives scene loads, so it is cleared here to stop a
            // leftover request from relabelling before anything asks.
            IslanguageChange = false;
        }
        // Update is called once per frame
        void Update() {
            if(IslanguageChange) {
                // Reset before the work so each true value triggers exactly one relabel; Update
                // then skips until the flag is set again.
                IslanguageChange = false;
                SmartLocalization.LanguageManager langauge = SmartLocalization.LanguageManager.Instance;
                langauge.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                privacyButton.GetComponent<UILabel>().text = langauge.GetTextValue("Privacy Policy");
                moreGameButton.GetComponent<UILabel>().text = langauge.GetTextValue("More Games");
                ExitHeading.GetComponent<UILabel>().text = langauge.GetTextValue("EXIT");
                DoYouText.GetComponent<UILabel>().text = langauge.GetTextValue("DO YOU WANT TO EXIT ?");
                fconnect.GetComponent<UILabel>().text = langauge.GetTextValue("Connect");
                flike.GetComponent<UILabel>().text = langauge.GetTextValue("Like");
            }
        }
    }
}
