using System.Linq;

public class DisclaimerClass
    {
        /// <summary>
        /// This is the caption of the dialog that shows the text below.
        /// </summary>
        public string CaptionText = "MSS52/MSS54 Binary Modification Tool Disclaimer";
        /// <summary>
        /// This is a verbatim string, so its line breaks and spacing appear in the dialog exactly
        /// as typed here, and re-indenting the text changes what the user sees. The closing lines
        /// ask the user to click Yes or No, so the dialog that shows it must offer those two
        /// buttons and treat No as refusal. The headings and repeated warnings are plain text with
        /// no formatting, because a standard message box does not render markup.
        /// </summary>
        public string DisclaimerText = @"
PERFORMANCE WARRANTY DISCLAIMER

By installing, using, uploading or attempting, by any means, any information, software, services, suggestions, tune, or tuning idea contained within this application, the reader/user both understands and agrees, unconditionally, that any such altered performance products, information, software, services, suggestions, tunes, or ideas may not perform as intended, or at all. Individual results may vary depending on make, model, year, and fitment for any particular use is not guaranteed. In no way shall the contributors of this application, or tuning-site.example / ecu-shop.example / car-forum.example / track-club.example / Sample Motors administration, site owners, or sponsors be held responsible and/or liable for any results based on information claimed or unclaimed, that may or may not come from the direct or indirect use of information, software, services, suggestions, tunes or tuning ideas contained within.

USE AT YOUR OWN RISK.

Any information, software, services, suggestions, tune or tuning ideas can and most will inhibit the ability of the car to perform as intended by its original manufacturer. It is also entirely likely that the information, software, services, suggestions, tune or tuning ideas contained within will interfere with time-tested OEM functionality, diagnostics and local emissions compliance.

LIABILITY DISCLAIMER

In no way shall any contributor hereby referred to as an Build Journal / ecu-shop.example / car-forum.example / track-club.example / Sample Motors administrator, site owner, forum member or forum sponsor be liable for the information, software, services, suggestions, tune, or tuning idea or other such nomenclature contained within this site, regardless of proper or improper utilization. Those who actively choose to follow any advice, or seek the counsel of any other person in accordance with the information voluntarily submitted within this site accept the consequences of their actions or inactions without recourse. The user of this information, software, services, suggestions, tune or tuning idea assumes all liability and agrees to waive any and all remedies and liabilities, claims for remuneration, expressed or implied arising by law or otherwise, including without obligation by those volunteering any such information, software, services, suggestions, tune or tuning idea with respect to fitness or consequential damage, either by negligence or direct consequence. The contributors to this site also waive any such liability for personal injury or damages that may arise for any reason, not withstanding injury or damage to other persons. The user acknowledges that he or she is not relying on the contributors to this site to have any such skill or judgment to furnish correct or proper information, software, services, suggestions, tune, or tuning idea suitable for any particular purpose and that no liabilities exist whatsoever. By agreeing to these terms, either actively, passively or not at all, the user of the information, software, services, suggestions, tune, or tuning idea contained within agrees to indemnify The contributors to this site and to hold any such contributors harmless from any claim(s) related to the aforementioned information, software, services, suggestions, tune, or tuning idea. Under NO circumstance will any participant of this site be held liable for any damages or expenses for any reason, especially by use of the information, software, services, suggestions, tune, or tuning idea. Contributors to this site assume zero liability regarding the improper installation or misapplication of the information, software, services, suggestions, tune or tuning ideas contained herein. It is the user's responsibility to make proper judgment decisions when making changes to their own vehicle.

USE AT YOUR OWN RISK.

Do you agree with these terms?

Click 'Yes' to continue. If you don't agree, please click 'No'.";
    }
