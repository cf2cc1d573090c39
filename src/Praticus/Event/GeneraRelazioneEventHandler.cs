/*
 * Declares the delegate that handlers of GeneraRelazioneEventArgs events must match.
 */
namespace Praticus.Event
{
    public delegate void GeneraRelazioneEventHandler(object sender, GeneraRelazioneEventArgs e);
}
