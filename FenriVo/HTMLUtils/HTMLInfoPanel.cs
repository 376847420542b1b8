/*
 * Builds a small HTML page as a string in HTMLBody, styled through five CSS classes: Title,
 * ContentHeader0, ContentHeader1, Content and ParagraphDivider. The constructor gives every class
 * one font family and one colour, and the public fields set the rest. Start writes the head and
 * style block from the field values current at that moment, the Add methods append paragraphs or
 * rules in call order, and End closes the document. Style fields must be changed before Start,
 * because later changes are not reflected, and calling Start again discards everything appended so
 * far.
 */
using System.IO;

namespace FenriVo.HTMLUtils
{
    public class HTMLInfoPanel
    {
        /// <summary>
        /// Holds the markup built so far; Start overwrites it, and every other builder method
        /// appends to it.
        /// </summary>
        public string HTMLBody = "";

        /// <summary>
        /// Set by the constructor but public, so it can still be changed before Start.
        /// </summary>
        public string BackgroundColour;
        public string Body_Margin = "40px";
        
        /// <summary>
        /// The font family fields are private and set only from the constructor's default, so all
        /// five classes share one family.
        /// </summary>
        private string Title_FontFamily;
        public string Title_FontSize = "18px";
        public string Title_FontWeight = "1000";        
        public string Title_FontStyle = "normal";
        public string Title_FontColor;
        public string Title_Fontdecoration = "none";
        public string Title_TextAlign = "left";
        
        private string Content_FontFamily;
        public string Content_FontSize = "13px";
        public string Content_FontWeight = "normal";
        public string Content_FontStyle = "normal";
        public string Content_FontColor;
        /// <summary>
        /// With these defaults, Content, ContentHeader1 and ParagraphDivider text is drawn without
        /// decoration unless the decoration is changed from "none".
        /// </summary>
        public string Content_Fontdecoration = "none";
        public string Content_TextAlign = "left";
        public string Content_MarginLeft = "20px";

        private string ContentHeader0_FontFamily;
        public string ContentHeader0_FontSize = "14px";
        public string ContentHeader0_FontWeight = "1000";
        public string ContentHeader0_FontStyle = "normal";
        public string ContentHeader0_FontColor;
        public string ContentHeader0_Fontdecoration = "none";
        public string ContentHeader0_TextAlign = "left";
        public string ContentHeader0_MarginLeft = "20px";

        private string ContentHeader1_FontFamily;
        public string ContentHeader1_FontSize = "13px";
        public string ContentHeader1_FontWeight = "1000";
        public string ContentHeader1_FontStyle = "normal";
        public string ContentHeader1_FontColor;
        public string ContentHeader1_Fontdecoration = "none";
        public string ContentHeader1_TextAlign = "left";
        public string ContentHeader1_MarginLeft = "20px";

        private string ParagraphDivider_FontFamily;
        public string ParagraphDivider_FontSize = "13px";
        public string ParagraphDivider_FontWeight = "normal";
        public string ParagraphDivider_FontStyle = "normal";
        public string ParagraphDivider_FontColor;
        public string ParagraphDivider_Fontdecoration = "none";
        public string ParagraphDivider_TextAlign = "center";
        
        /// <summary>
        /// Field values are joined into the CSS unchecked, so each one must already be a valid CSS
        /// value such as 13px or #000000.
        /// </summary>
        public void Start()
        {
            HTMLBody = @"<html>";
            HTMLBody += @"<head>";
            HTMLBody += @"<style>";
            HTMLBody += @"body {";
            HTMLBody +=    @"background-color:" + BackgroundColour + @";";
            HTMLBody += @"margin: " + Body_Margin + @";";
            HTMLBody += @"}";

            HTMLBody += @".ContentHeader0 {";
            HTMLBody +=    @"font-family:" + ContentHeader0_FontFamily + @";";
            HTMLBody +=    @"font-size:" + ContentHeader0_FontSize + @";";
            HTMLBody +=    @"font-weight:" + ContentHeader0_FontWeight + @";";
            HTMLBody +=    @"font-style:" + ContentHeader0_FontStyle + @";";
            HTMLBody +=    @"color:" + ContentHeader0_FontColor + @";";
            HTMLBody +=    @"text-decoration:" + ContentHeader0_Fontdecoration + @";";
            HTMLBody +=    @"text-align:" + ContentHeader0_TextAlign + @";";
            HTMLBody += @"margin-left:" + ContentHeader0_MarginLeft + @";";
            HTMLBody += @"}";

            HTMLBody += @".ContentHeader1 {";
            HTMLBody +=    @"font-family:" + ContentHeader1_FontFamily + @";";
            HTMLBody +=    @"font-size:" + ContentHeader1_FontSize + @";";
            HTMLBody +=    @"font-weight:" + ContentHeader1_FontWeight + @";";
            HTMLBody +=    @"font-style:" + ContentHeader1_FontStyle + @";";
            HTMLBody +=    @"color:" + ContentHeader1_FontColor + @";";
            HTMLBody +=    @"text-decoration:" + ContentHeader1_Fontdecoration + @";";
            HTMLBody +=    @"text-align:" + ContentHeader1_TextAlign + @";";
            HTMLBody += @"margin-left:" + ContentHeader1_MarginLeft + @";";
            HTMLBody += @"}";

            HTMLBody += @".Content {";
            HTMLBody +=    @"font-family:" + Content_FontFamily + @";";
            HTMLBody +=    @"font-size:" + Content_FontSize + @";";
            HTMLBody +=    @"font-weight:" + Content_FontWeight + @";";
            HTMLBody +=    @"font-style:" + Content_FontStyle + @";";
            HTMLBody +=    @"color:" + Content_FontColor + @";";
            HTMLBody +=    @"text-decoration:" + Content_Fontdecoration + @";";
            HTMLBody +=    @"text-align:" + Content_TextAlign + @";";
            HTMLBody += @"margin-left:" + Content_MarginLeft + @";";
            HTMLBody += @"}";

            HTMLBody += @".ParagraphDivider {";
            HTMLBody +=    @"font-family:" + ParagraphDivider_FontFamily + @";";
            HTMLBody +=    @"font-size:" + ParagraphDivider_FontSize + @";";
            HTMLBody +=    @"font-weight:" + ParagraphDivider_FontWeight + @";";
            HTMLBody +=    @"font-style:" + ParagraphDivider_FontStyle + @";";
            HTMLBody +=    @"color:" + ParagraphDivider_FontColor + @";";
            HTMLBody +=    @"text-decoration:" + ParagraphDivider_Fontdecoration + @";";
            HTMLBody +=    @"text-align:" + ParagraphDivider_TextAlign + @";";
            HTMLBody += @"}";

            HTMLBody += @".Title {";
            HTMLBody +=    @"font-family:" + Title_FontFamily + @";";
            HTMLBody +=    @"font-size:" + Title_FontSize + @";";
            HTMLBody +=    @"font-weight:" + Title_FontWeight + @";";
            HTMLBody +=    @"font-style:" + Title_FontStyle + @";";
            HTMLBody +=    @"color:" + Title_FontColor + @";";
            HTMLBody +=    @"text-decoration:" + Title_Fontdecoration + @";";
            HTMLBody +=    @"text-align:" + Title_TextAlign + @";";
            HTMLBody += @"}";

            HTMLBody += @"</style>";
            HTMLBody += @"</head>";
        }
        /// <summary>
        /// Appends the closing tags only, so it belongs after the last Add call.
        /// </summary>
        public void End()
        {
            HTMLBody += @"</div>";
            HTMLBody += @"</html>";
        }
        public void AddTitle(string text)
        {
            // The text is inserted as is, so markup inside it is rendered and characters such as <
            // must be escaped by the caller.
            HTMLBody += @"<p class=Title>" + text + @"</p>";
        }
        public void AddContentHeader0(string text)
        {
            HTMLBody += @"<p class=ContentHeader0>" + text + @"</p>";
        }
        public void AddContentHeader1(string text)
        {
            HTMLBody += @"<p class=ContentHeader1>" + text + @"</p>";
        }
        public void AddContent(string text)
        {
            HTMLBody += @"<p class=Content>" + text + @"</p>";
        }
        /// <summary>
        /// Uses the ParagraphDivider class, which is centred by default, to set a visible marker
        /// between paragraphs.
        /// </summary>
        public void AddParagraphDivider(string text= "<<<>>>")
        {
            HTMLBody += @"<p class=ParagraphDivider>" + text + @"</p>";
        }
        public void AddEmptyLine()
        {
            // The non-breaking space keeps the paragraph from being empty, so it shows as a blank
            // line.
            HTMLBody += @"<p>&nbsp;</p>";
        }
        public void AddHorizontalLine()
        {
            HTMLBody += @"<hr />";
        }
        /// <summary>
        /// Returns the anchor instead of appending it, so it can be embedded in text passed to
        /// AddContent or another Add method.
        /// </summary>
        public string Link(string AbsolutePath, string LinkText)
        {
            return @"<a href=""" + AbsolutePath + @""">" + LinkText + @"</a>";
        }
        /// <summary>
        /// Example: new HTMLInfoPanel("Arial") keeps black text on a white background and switches
        /// all five classes to Arial.
        /// </summary>
        public HTMLInfoPanel(string pDefault_FontFamily = "Microsoft Sans Serif", string pDefault_FontColor = "#000000", string pBackgroundColour = "#FFFFFF" )
        {
            BackgroundColour = pBackgroundColour;
            Title_FontFamily = pDefault_FontFamily;
            ContentHeader0_FontFamily = pDefault_FontFamily;
            ContentHeader1_FontFamily = pDefault_FontFamily;
            Content_FontFamily = pDefault_FontFamily;
            ParagraphDivider_FontFamily = pDefault_FontFamily;

            Title_FontColor = pDefault_FontColor;
            Content_FontColor = pDefault_FontColor;
            ContentHeader0_FontColor = pDefault_FontColor;
            ContentHeader1_FontColor = pDefault_FontColor;
            ParagraphDivider_FontColor = pDefault_FontColor;
        }
    }
}
