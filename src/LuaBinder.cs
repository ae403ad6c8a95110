using LuaInterface;

/// <summary>
/// The start that a host calls once on its LuaState: registers every wrapper of this binding, so
/// that scripts reach YouMe.YouMeVoiceAPI and the enum values that its calls take and return.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		YouMe_YouMeVoiceAPIWrap.Register(L);
		// JoinChannelMultiMode, SetUserRole, SetServerRegion and SetAudioQuality take only these
		// values, the same that ToLua.Push gives for a result.
		L.RegEnum(typeof(YouMe.YouMeErrorCode));
		L.RegEnum(typeof(YouMe.YouMeUserRole));
		L.RegEnum(typeof(YouMe.YOUME_RTC_SERVER_REGION));
		L.RegEnum(typeof(YouMe.YOUME_AUDIO_QUALITY));
	}
}
