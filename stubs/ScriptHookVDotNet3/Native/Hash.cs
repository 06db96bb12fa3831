// Stand-in for the script host's native hash enum (ScriptHookVDotNet v3): the natives that this
// project's files call. Natives the files call by a raw hash carry that hash; the others carry
// the one-at-a-time hash of their name.
namespace GTA.Native
{
    public enum Hash : ulong
    {
        ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME = 0x27A244D8,
        BEGIN_TEXT_COMMAND_THEFEED_POST = 0x574EE85C,
        END_TEXT_COMMAND_THEFEED_POST_MESSAGETEXT = 0xE7E3C98B,
        PLAY_SOUND_FRONTEND = 0x2E458F74,
    }
}
