/*
 * Hands the text to zalbenex.Message, which shows it in a message box.
 */
namespace loto6
{
    static class noby
    {
        //メッセージ表示
        public static void Message(string text)
        {
            zalbenex.Message(text);
        }
    }
}
