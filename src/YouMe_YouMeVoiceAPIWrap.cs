/*
 * Exposes the YouMe.YouMeVoiceAPI class to Lua through ToLua. Register binds each Lua-visible name
 * to a static callback; each callback reads its arguments off the Lua stack, calls the matching C#
 * member, pushes any results back and returns how many it pushed. Instance members expect the API
 * object at stack index 1, as Lua colon syntax supplies it on the object returned by GetInstance,
 * so their argument counts include that object. Arguments are type-checked as they are read, and a
 * C# exception from a call becomes a Lua error instead of unwinding through native frames. Members
 * with ref parameters hand the updated value back as an extra Lua result.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state. Register is its only public entry point, and every other member is a callback
/// that Lua can reach only through the class table Register builds.
/// </summary>
public class YouMe_YouMeVoiceAPIWrap
{
	/// <summary>
	/// Must run once against a LuaState before any script touches YouMe.YouMeVoiceAPI. BeginClass
	/// opens the class table with System.Object as its base, each RegFunction adds an entry, and
	/// EndClass closes the table, so every registration has to sit between those two calls. The
	/// string is the name scripts use, so renaming one breaks every Lua caller even if the C#
	/// method keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YouMe.YouMeVoiceAPI), typeof(System.Object), null);
		// This static helper sits in the same table as the instance members, but Lua must call it
		// with a dot rather than a colon because it takes no API object.
		L.RegFunction("youme_getVideoFrame", new LuaCSFunction(youme_getVideoFrame));
		// GetInstance is also reached with a dot; its result is the object that every colon call
		// registered below expects in slot 1.
		L.RegFunction("GetInstance", new LuaCSFunction(GetInstance));
		L.RegFunction("SetCallback", new LuaCSFunction(SetCallback));
		L.RegFunction("SetExternalInputMode", new LuaCSFunction(SetExternalInputMode));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("UnInit", new LuaCSFunction(UnInit));
		L.RegFunction("SetServerRegion", new LuaCSFunction(SetServerRegion));
		L.RegFunction("SetOutputToSpeaker", new LuaCSFunction(SetOutputToSpeaker));
		L.RegFunction("SetSpeakerMute", new LuaCSFunction(SetSpeakerMute));
		L.RegFunction("GetSpeakerMute", new LuaCSFunction(GetSpeakerMute));
		L.RegFunction("SetMicrophoneMute", new LuaCSFunction(SetMicrophoneMute));
		L.RegFunction("GetMicrophoneMute", new LuaCSFunction(GetMicrophoneMute));
		L.RegFunction("SetAutoSendStatus", new LuaCSFunction(SetAutoSendStatus));
		L.RegFunction("SetVolume", new LuaCSFunction(SetVolume));
		L.RegFunction("GetVolume", new LuaCSFunction(GetVolume));
		L.RegFunction("SetUseMobileNetworkEnabled", new LuaCSFunction(SetUseMobileNetworkEnabled));
		L.RegFunction("GetUseMobileNetworkEnabled", new LuaCSFunction(GetUseMobileNetworkEnabled));
		L.RegFunction("JoinChannelSingleMode", new LuaCSFunction(JoinChannelSingleMode));
		L.RegFunction("JoinChannelMultiMode", new LuaCSFunction(JoinChannelMultiMode));
		L.RegFunction("SpeakToChannel", new LuaCSFunction(SpeakToChannel));
		L.RegFunction("LeaveChannelMultiMode", new LuaCSFunction(LeaveChannelMultiMode));
		L.RegFunction("LeaveChannelAll", new LuaCSFunction(LeaveChannelAll));
		L.RegFunction("SetOtherMicMute", new LuaCSFunction(SetOtherMicMute));
		L.RegFunction("SetOtherSpeakerMute", new LuaCSFunction(SetOtherSpeakerMute));
		L.RegFunction("SetListenOtherVoice", new LuaCSFunction(SetListenOtherVoice));
		L.RegFunction("PlayBackgroundMusic", new LuaCSFunction(PlayBackgroundMusic));
		L.RegFunction("PauseBackgroundMusic", new LuaCSFunction(PauseBackgroundMusic));
		L.RegFunction("ResumeBackgroundMusic", new LuaCSFunction(ResumeBackgroundMusic));
		L.RegFunction("StopBackgroundMusic", new LuaCSFunction(StopBackgroundMusic));
		L.RegFunction("SetBackgroundMusicVolume", new LuaCSFunction(SetBackgroundMusicVolume));
		L.RegFunction("SetHeadsetMonitorOn", new LuaCSFunction(SetHeadsetMonitorOn));
		L.RegFunction("SetReverbEnabled", new LuaCSFunction(SetReverbEnabled));
		L.RegFunction("SetVadCallbackEnabled", new LuaCSFunction(SetVadCallbackEnabled));
		L.RegFunction("SetMicLevelCallback", new LuaCSFunction(SetMicLevelCallback));
		L.RegFunction("PauseChannel", new LuaCSFunction(PauseChannel));
		L.RegFunction("ResumeChannel", new LuaCSFunction(ResumeChannel));
		L.RegFunction("SetRecordingTimeMs", new LuaCSFunction(SetRecordingTimeMs));
		L.RegFunction("SetPlayingTimeMs", new LuaCSFunction(SetPlayingTimeMs));
		L.RegFunction("GetSDKVersion", new LuaCSFunction(GetSDKVersion));
		L.RegFunction("RequestRestApi", new LuaCSFunction(RequestRestApi));
		L.RegFunction("GetChannelUserList", new LuaCSFunction(GetChannelUserList));
		L.RegFunction("SetToken", new LuaCSFunction(SetToken));
		L.RegFunction("SetUserLogPath", new LuaCSFunction(SetUserLogPath));
		L.RegFunction("SetReleaseMicWhenMute", new LuaCSFunction(SetReleaseMicWhenMute));
		L.RegFunction("SetExitCommModeWhenHeadsetPlugin", new LuaCSFunction(SetExitCommModeWhenHeadsetPlugin));
		L.RegFunction("SetGrabMicOption", new LuaCSFunction(SetGrabMicOption));
		L.RegFunction("StartGrabMicAction", new LuaCSFunction(StartGrabMicAction));
		L.RegFunction("StopGrabMicAction", new LuaCSFunction(StopGrabMicAction));
		// These names keep the lowercase spelling of their C# members, so scripts must use exactly
		// these spellings; Lua lookups are case-sensitive.
		L.RegFunction("requestGrabMic", new LuaCSFunction(requestGrabMic));
		L.RegFunction("releaseGrabMic", new LuaCSFunction(releaseGrabMic));
		L.RegFunction("setInviteMicOption", new LuaCSFunction(setInviteMicOption));
		L.RegFunction("requestInviteMic", new LuaCSFunction(requestInviteMic));
		L.RegFunction("responseInviteMic", new LuaCSFunction(responseInviteMic));
		L.RegFunction("stopInviteMic", new LuaCSFunction(stopInviteMic));
		L.RegFunction("SendMessage", new LuaCSFunction(SendMessage));
		L.RegFunction("OpenVideoEncoder", new LuaCSFunction(OpenVideoEncoder));
		L.RegFunction("CreateRender", new LuaCSFunction(CreateRender));
		L.RegFunction("DeleteRender", new LuaCSFunction(DeleteRender));
		L.RegFunction("SetVideoCallback", new LuaCSFunction(SetVideoCallback));
		L.RegFunction("StartCapture", new LuaCSFunction(StartCapture));
		L.RegFunction("StopCapture", new LuaCSFunction(StopCapture));
		L.RegFunction("SetVideoLocalResolution", new LuaCSFunction(SetVideoLocalResolution));
		L.RegFunction("SetCaptureFrontCameraEnable", new LuaCSFunction(SetCaptureFrontCameraEnable));
		L.RegFunction("GetVideoFrame", new LuaCSFunction(GetVideoFrame));
		L.RegFunction("MaskVideoByUserId", new LuaCSFunction(MaskVideoByUserId));
		L.RegFunction("SetTestConfig", new LuaCSFunction(SetTestConfig));
		L.RegFunction("GetSoundtouchEnabled", new LuaCSFunction(GetSoundtouchEnabled));
		L.RegFunction("SetSoundtouchEnabled", new LuaCSFunction(SetSoundtouchEnabled));
		L.RegFunction("GetSoundtouchTempo", new LuaCSFunction(GetSoundtouchTempo));
		L.RegFunction("SetSoundtouchTempo", new LuaCSFunction(SetSoundtouchTempo));
		L.RegFunction("GetSoundtouchRate", new LuaCSFunction(GetSoundtouchRate));
		L.RegFunction("SetSoundtouchRate", new LuaCSFunction(SetSoundtouchRate));
		L.RegFunction("GetSoundtouchPitch", new LuaCSFunction(GetSoundtouchPitch));
		L.RegFunction("SetSoundtouchPitch", new LuaCSFunction(SetSoundtouchPitch));
		L.RegFunction("InputAudioFrame", new LuaCSFunction(InputAudioFrame));
		L.RegFunction("InputVideoFrame", new LuaCSFunction(InputVideoFrame));
		L.RegFunction("InputVideoFrameFroIOS", new LuaCSFunction(InputVideoFrameFroIOS));
		L.RegFunction("InputVideoFrameFroIOSShare", new LuaCSFunction(InputVideoFrameFroIOSShare));
		L.RegFunction("SetFarendVoiceLevelCallback", new LuaCSFunction(SetFarendVoiceLevelCallback));
		L.RegFunction("SetServerMode", new LuaCSFunction(SetServerMode));
		L.RegFunction("SetUserRole", new LuaCSFunction(SetUserRole));
		L.RegFunction("GetUserRole", new LuaCSFunction(GetUserRole));
		L.RegFunction("IsBackgroundMusicPlaying", new LuaCSFunction(IsBackgroundMusicPlaying));
		L.RegFunction("IsInited", new LuaCSFunction(IsInited));
		L.RegFunction("IsInChannel", new LuaCSFunction(IsInChannel));
		L.RegFunction("SwitchCamera", new LuaCSFunction(SwitchCamera));
		L.RegFunction("StopInputVideoFrame", new LuaCSFunction(StopInputVideoFrame));
		L.RegFunction("ResetCamera", new LuaCSFunction(ResetCamera));
		L.RegFunction("SetVideoNetResolution", new LuaCSFunction(SetVideoNetResolution));
		L.RegFunction("SetAVStatisticInterval", new LuaCSFunction(SetAVStatisticInterval));
		L.RegFunction("SetAudioQuality", new LuaCSFunction(SetAudioQuality));
		L.RegFunction("SetVideoCodeBitrate", new LuaCSFunction(SetVideoCodeBitrate));
		L.RegFunction("GetCurrentVideoCodeBitrate", new LuaCSFunction(GetCurrentVideoCodeBitrate));
		L.RegFunction("SetVideoHardwareCodeEnable", new LuaCSFunction(SetVideoHardwareCodeEnable));
		L.RegFunction("GetVideoHardwareCodeEnable", new LuaCSFunction(GetVideoHardwareCodeEnable));
		L.RegFunction("SetVideoNoFrameTimeout", new LuaCSFunction(SetVideoNoFrameTimeout));
		L.RegFunction("QueryUsersVideoInfo", new LuaCSFunction(QueryUsersVideoInfo));
		L.RegFunction("SetUsersVideoInfo", new LuaCSFunction(SetUsersVideoInfo));
		L.RegFunction("ReleaseMicSync", new LuaCSFunction(ReleaseMicSync));
		L.RegFunction("ResumeMicSync", new LuaCSFunction(ResumeMicSync));
		L.RegFunction("getCameraCount", new LuaCSFunction(getCameraCount));
		L.RegFunction("getCameraName", new LuaCSFunction(getCameraName));
		L.RegFunction("setOpenCameraId", new LuaCSFunction(setOpenCameraId));
		L.RegFunction("OpenBeautify", new LuaCSFunction(OpenBeautify));
		L.RegFunction("BeautifyChanged", new LuaCSFunction(BeautifyChanged));
		L.RegFunction("SetVideoFrameRawCbEnabled", new LuaCSFunction(SetVideoFrameRawCbEnabled));
		L.RegFunction("SetMixVideoSize", new LuaCSFunction(SetMixVideoSize));
		L.RegFunction("AddMixOverlayVideo", new LuaCSFunction(AddMixOverlayVideo));
		L.RegFunction("SetVideoNetResolutionForShare", new LuaCSFunction(SetVideoNetResolutionForShare));
		L.RegFunction("SetVideoFpsForShare", new LuaCSFunction(SetVideoFpsForShare));
		L.RegFunction("SetVideoCodeBitrateForShare", new LuaCSFunction(SetVideoCodeBitrateForShare));
		L.RegFunction("GetForegroundWindow", new LuaCSFunction(GetForegroundWindow));
		L.RegFunction("GetProcessWnd", new LuaCSFunction(GetProcessWnd));
		L.RegFunction("LuaToNull", new LuaCSFunction(LuaToNull));
		L.RegFunction("startShareStream", new LuaCSFunction(startShareStream));
		L.RegFunction("stopShareStream", new LuaCSFunction(stopShareStream));
		L.RegFunction("setShareExclusiveWnd", new LuaCSFunction(setShareExclusiveWnd));
		// __tostring is the Lua metamethod that tostring() consults, so tostring(api) in a script
		// goes through ToLua.op_ToString instead of printing a bare userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time runtimes such as IL2CPP emit a native entry point for
	/// this method, so the Lua runtime can call it. Each callback here carries the attribute and
	/// must stay static with the LuaCSFunction signature of one IntPtr in and an int result count
	/// out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int youme_getVideoFrame(IntPtr L)
	{
		try
		{
			// Static function, so all four stack slots are real arguments: one string and three
			// numbers, with no API object. A call such as youme_getVideoFrame(id, 0, 0, 0) fills
			// exactly four slots; calling it with a colon adds a fifth and CheckArgsCount raises a
			// Lua error.
			ToLua.CheckArgsCount(L, 4);
			System.String arg0 = ToLua.CheckString(L, 1);
			// Lua numbers arrive as doubles and the int cast truncates toward zero, so 640.7
			// becomes 640. These three values are both inputs and outputs, because they are passed
			// by ref below and may be overwritten.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.IntPtr o = YouMe.YouMeVoiceAPI.youme_getVideoFrame(arg0,ref arg1,ref arg2,ref arg3);
			// The native pointer goes to Lua as light userdata, an opaque address a script cannot
			// read but can pass back to C#. It is followed by the three ref values as the call
			// left them, giving four results in the order pointer, arg1, arg2, arg3.
			LuaDLL.lua_pushlightuserdata(L, o);
			LuaDLL.lua_pushinteger(L, arg1);
			LuaDLL.lua_pushinteger(L, arg2);
			LuaDLL.lua_pushinteger(L, arg3);
			// The returned count tells Lua how many values on top of the stack are results; it
			// must match the number of pushes above or Lua takes the wrong values.
			return 4;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so a script sees it
			// through pcall or as an uncaught error. Each callback below ends with this same
			// handler.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// Zero arguments, so the only valid form is the dot call YouMeVoiceAPI.GetInstance();
			// any argument makes CheckArgsCount raise a Lua error.
			ToLua.CheckArgsCount(L, 0);
			YouMe.YouMeVoiceAPI o = YouMe.YouMeVoiceAPI.GetInstance();
			// PushObject wraps the C# object in userdata tied to the class table built by
			// Register, which is what lets CheckObject<YouMeVoiceAPI> accept it in slot 1 of later
			// calls.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCallback(IntPtr L)
	{
		try
		{
			// A count of 2 is the object plus one string. CheckObject<T> raises a Lua error if
			// slot 1 is not a YouMeVoiceAPI, for example when a dot call leaves the string in slot
			// 1 and the count at 1.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The C# member returns nothing, so nothing is pushed and the callback returns 0; the
			// Lua call evaluates to no values.
			obj.SetCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetExternalInputMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// luaL_checkboolean reads slot 2 as a Lua boolean and raises a Lua error for other
			// types, so numbers or strings cannot stand in for true here.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetExternalInputMode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Five slots: the object, two strings, a number and a string, in the order Init takes
			// them. The number in slot 4 is truncated to an int before the call.
			ToLua.CheckArgsCount(L, 5);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.String arg3 = ToLua.CheckString(L, 5);
			YouMe.YouMeErrorCode o = obj.Init(arg0,arg1,arg2,arg3);
			// The result code is the single Lua result. A failing Init reports through this value
			// rather than through a Lua error, so a script has to inspect it to notice failure.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			// Takes only the object; like Init, it hands its outcome back as a result code instead
			// of raising.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.UnInit();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetServerRegion(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack height alone, the object included: 2 selects the
			// string-array form, 4 selects the region, string and boolean form. Types are checked
			// only after a branch is chosen, so a right count with a wrong type fails inside that
			// branch instead of trying the other overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				// CheckStringArray converts the Lua value in slot 2 into a C# string array and
				// raises a Lua error if it cannot.
				System.String[] arg0 = ToLua.CheckStringArray(L, 2);
				obj.SetServerRegion(arg0);
				return 0;
			}
			else if (count == 4)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				// The region in slot 2 is checked against the YOUME_RTC_SERVER_REGION type; a
				// value ToLua does not accept as that type raises a Lua error.
				YouMe.YOUME_RTC_SERVER_REGION arg0 = (YouMe.YOUME_RTC_SERVER_REGION)ToLua.CheckObject(L, 2, typeof(YouMe.YOUME_RTC_SERVER_REGION));
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetServerRegion(arg0,arg1,arg2);
				return 0;
			}
			// Any other height, such as 3 or 5, reaches this line; luaL_throw raises a Lua error
			// that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: YouMe.YouMeVoiceAPI.SetServerRegion");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOutputToSpeaker(IntPtr L)
	{
		try
		{
			// Unlike SetSpeakerMute below, this setter hands back a result code, so the callback
			// pushes one value and returns 1.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetOutputToSpeaker(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeakerMute(IntPtr L)
	{
		try
		{
			// The boolean goes in and nothing comes back; GetSpeakerMute is the way to read the
			// state afterward.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSpeakerMute(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpeakerMute(IntPtr L)
	{
		try
		{
			// Only the object is on the stack; the state is read from the C# member, not from
			// anything Lua passes.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean o = obj.GetSpeakerMute();
			// lua_pushboolean maps the C# bool directly onto a Lua boolean, so scripts can test
			// the result with a plain if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMicrophoneMute(IntPtr L)
	{
		try
		{
			// Same shape as SetSpeakerMute: object plus one boolean, with no result pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetMicrophoneMute(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMicrophoneMute(IntPtr L)
	{
		try
		{
			// Mirrors GetSpeakerMute, returning one Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean o = obj.GetMicrophoneMute();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoSendStatus(IntPtr L)
	{
		try
		{
			// Object plus one boolean; the member is void, so the Lua call yields nothing.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAutoSendStatus(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The double is cast to uint, truncating toward zero, so 70.9 becomes 70. Numbers
			// outside 0 to 4294967295, negatives included, give an unspecified result under an
			// unchecked C# cast.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVolume(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The getter returns an Int32 even though SetVolume takes a UInt32, and the value is
			// pushed as a Lua integer.
			System.Int32 o = obj.GetVolume();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUseMobileNetworkEnabled(IntPtr L)
	{
		try
		{
			// Object plus one boolean, void, with no value pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetUseMobileNetworkEnabled(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUseMobileNetworkEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// One boolean result, the counterpart of SetUseMobileNetworkEnabled.
			System.Boolean o = obj.GetUseMobileNetworkEnabled();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinChannelSingleMode(IntPtr L)
	{
		try
		{
			// Height 4 is the object, two strings and a number; height 5 adds a trailing boolean
			// and selects the four-parameter overload. Every other height falls through to the
			// error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				// Both branches read slots 2 to 4 identically, so the overloads differ only in
				// whether the boolean in slot 5 is present; the number is truncated to an int.
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				YouMe.YouMeErrorCode o = obj.JoinChannelSingleMode(arg0,arg1,arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				YouMe.YouMeErrorCode o = obj.JoinChannelSingleMode(arg0,arg1,arg2,arg3);
				ToLua.Push(L, o);
				return 1;
			}
			// Reached for heights other than 4 or 5, raising a Lua error that names
			// JoinChannelSingleMode.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: YouMe.YouMeVoiceAPI.JoinChannelSingleMode");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinChannelMultiMode(IntPtr L)
	{
		try
		{
			// Four slots, with no overload: unlike JoinChannelSingleMode, the third argument is a
			// role, not a number.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			// The role in slot 4 is checked against the YouMeUserRole type; a value ToLua does not
			// accept as that type raises a Lua error before the join is attempted.
			YouMe.YouMeUserRole arg2 = (YouMe.YouMeUserRole)ToLua.CheckObject(L, 4, typeof(YouMe.YouMeUserRole));
			YouMe.YouMeErrorCode o = obj.JoinChannelMultiMode(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpeakToChannel(IntPtr L)
	{
		try
		{
			// Object plus one string; the result code is the only value returned.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.SpeakToChannel(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LeaveChannelMultiMode(IntPtr L)
	{
		try
		{
			// Takes one string, while LeaveChannelAll below takes none and acts without a channel
			// argument.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.LeaveChannelMultiMode(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LeaveChannelAll(IntPtr L)
	{
		try
		{
			// Object only; returns the result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.LeaveChannelAll();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOtherMicMute(IntPtr L)
	{
		try
		{
			// Three slots in a fixed order, object, string, then boolean; each slot is
			// type-checked in place, so swapping the last two raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			YouMe.YouMeErrorCode o = obj.SetOtherMicMute(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOtherSpeakerMute(IntPtr L)
	{
		try
		{
			// Same layout as SetOtherMicMute: object, string, boolean, with one result code
			// pushed.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			YouMe.YouMeErrorCode o = obj.SetOtherSpeakerMute(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetListenOtherVoice(IntPtr L)
	{
		try
		{
			// Same layout again: a string in slot 2 and a boolean in slot 3, returning a result
			// code.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			YouMe.YouMeErrorCode o = obj.SetListenOtherVoice(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayBackgroundMusic(IntPtr L)
	{
		try
		{
			// Object, a string, then a boolean; one result code comes back.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			YouMe.YouMeErrorCode o = obj.PlayBackgroundMusic(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseBackgroundMusic(IntPtr L)
	{
		try
		{
			// Object only; Pause, Resume and Stop below share this shape and each return a result
			// code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.PauseBackgroundMusic();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeBackgroundMusic(IntPtr L)
	{
		try
		{
			// Object only, one result code, matching PauseBackgroundMusic.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.ResumeBackgroundMusic();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopBackgroundMusic(IntPtr L)
	{
		try
		{
			// Object only, one result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.StopBackgroundMusic();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBackgroundMusicVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The volume is cast to int here, not to uint as in SetVolume, so a negative number
			// reaches the C# member as a negative int; 55.5 becomes 55.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.SetBackgroundMusicVolume(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeadsetMonitorOn(IntPtr L)
	{
		try
		{
			// Height 2 calls the one-boolean overload and height 3 the two-boolean overload; both
			// push a result code and return 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				YouMe.YouMeErrorCode o = obj.SetHeadsetMonitorOn(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				YouMe.YouMeErrorCode o = obj.SetHeadsetMonitorOn(arg0,arg1);
				ToLua.Push(L, o);
				return 1;
			}
			// Heights other than 2 or 3 raise a Lua error naming SetHeadsetMonitorOn.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: YouMe.YouMeVoiceAPI.SetHeadsetMonitorOn");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReverbEnabled(IntPtr L)
	{
		try
		{
			// Object plus one boolean; one result code is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetReverbEnabled(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVadCallbackEnabled(IntPtr L)
	{
		try
		{
			// Object plus one boolean; one result code is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetVadCallbackEnabled(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMicLevelCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number in slot 2 is truncated to an int, so 200.5 becomes 200, before the C#
			// member sees it.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.SetMicLevelCallback(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseChannel(IntPtr L)
	{
		try
		{
			// Object only; returns a result code. ResumeChannel below has the same shape.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.PauseChannel();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeChannel(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.ResumeChannel();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRecordingTimeMs(IntPtr L)
	{
		try
		{
			// The number is cast to uint, so 1500.9 becomes 1500; numbers outside the uint range
			// give an unspecified result. The member is void and nothing is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRecordingTimeMs(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlayingTimeMs(IntPtr L)
	{
		try
		{
			// Same conversion as SetRecordingTimeMs: uint by truncation, with no value returned to
			// Lua.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPlayingTimeMs(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSDKVersion(IntPtr L)
	{
		try
		{
			// The Int32 result is pushed as a Lua integer; no argument beyond the object is read.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 o = obj.GetSDKVersion();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestRestApi(IntPtr L)
	{
		try
		{
			// Slot 4 is passed by ref: the number supplied seeds arg2, the member may overwrite
			// it, and the final value is pushed after the result code. Lua therefore gets two
			// results, as in local code, n = api:RequestRestApi(a, b, 0).
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			YouMe.YouMeErrorCode o = obj.RequestRestApi(arg0,arg1,ref arg2);
			ToLua.Push(L, o);
			// Pushed after the result code, so the updated ref value is always the second Lua
			// result.
			LuaDLL.lua_pushinteger(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannelUserList(IntPtr L)
	{
		try
		{
			// Object, string, number, boolean in that order; the number is truncated to an int and
			// a single result code comes back.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
			YouMe.YouMeErrorCode o = obj.GetChannelUserList(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToken(IntPtr L)
	{
		try
		{
			// Object plus one string; the member is void, so the call yields nothing in Lua.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetToken(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserLogPath(IntPtr L)
	{
		try
		{
			// Object plus one string; unlike SetToken, this one returns a result code.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.SetUserLogPath(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReleaseMicWhenMute(IntPtr L)
	{
		try
		{
			// Object plus one boolean; one result code is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetReleaseMicWhenMute(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetExitCommModeWhenHeadsetPlugin(IntPtr L)
	{
		try
		{
			// Object plus one boolean; one result code is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetExitCommModeWhenHeadsetPlugin(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGrabMicOption(IntPtr L)
	{
		try
		{
			// Six slots. The three numbers in slots 3 to 5 become ints, while slot 6 becomes a
			// uint, so a negative value stays negative in slots 3 to 5 but has no specified result
			// in slot 6.
			ToLua.CheckArgsCount(L, 6);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.UInt32 arg4 = (uint)LuaDLL.luaL_checknumber(L, 6);
			YouMe.YouMeErrorCode o = obj.SetGrabMicOption(arg0,arg1,arg2,arg3,arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartGrabMicAction(IntPtr L)
	{
		try
		{
			// Object plus two strings, in the order the member takes them; one result code is
			// pushed.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			YouMe.YouMeErrorCode o = obj.StartGrabMicAction(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopGrabMicAction(IntPtr L)
	{
		try
		{
			// Same two-string layout as StartGrabMicAction.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			YouMe.YouMeErrorCode o = obj.StopGrabMicAction(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int requestGrabMic(IntPtr L)
	{
		try
		{
			// Mixed types in a fixed order: string, number, boolean, string. Each slot is checked
			// against its own type, so swapping two arguments raises a Lua error instead of
			// passing the wrong values.
			ToLua.CheckArgsCount(L, 5);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
			System.String arg3 = ToLua.CheckString(L, 5);
			YouMe.YouMeErrorCode o = obj.requestGrabMic(arg0,arg1,arg2,arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int releaseGrabMic(IntPtr L)
	{
		try
		{
			// Object plus one string; returns a result code.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.releaseGrabMic(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setInviteMicOption(IntPtr L)
	{
		try
		{
			// A string followed by two numbers, each truncated to an int.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			YouMe.YouMeErrorCode o = obj.setInviteMicOption(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int requestInviteMic(IntPtr L)
	{
		try
		{
			// Object plus three strings; since all three share a type, swapped arguments pass the
			// checks and reach the member in the wrong order.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.String arg2 = ToLua.CheckString(L, 4);
			YouMe.YouMeErrorCode o = obj.requestInviteMic(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int responseInviteMic(IntPtr L)
	{
		try
		{
			// String, boolean, string; the boolean in the middle must be a real Lua boolean.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			System.String arg2 = ToLua.CheckString(L, 4);
			YouMe.YouMeErrorCode o = obj.responseInviteMic(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int stopInviteMic(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.stopInviteMic();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		try
		{
			// Same ref pattern as RequestRestApi: slot 4 seeds arg2, and its value after the call
			// is pushed as a second result after the result code.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			YouMe.YouMeErrorCode o = obj.SendMessage(arg0,arg1,ref arg2);
			ToLua.Push(L, o);
			LuaDLL.lua_pushinteger(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenVideoEncoder(IntPtr L)
	{
		try
		{
			// Object plus one string; returns a result code.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.OpenVideoEncoder(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRender(IntPtr L)
	{
		try
		{
			// Returns a plain Int32, not a result code, pushed as a Lua integer; DeleteRender
			// reads an int of the same type from its slot 2.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 o = obj.CreateRender(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteRender(IntPtr L)
	{
		try
		{
			// The number in slot 2 is truncated to an int; the Int32 result is pushed as a Lua
			// integer rather than as a result code.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.DeleteRender(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoCallback(IntPtr L)
	{
		try
		{
			// Object only; the member takes no arguments and returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.SetVideoCallback();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCapture(IntPtr L)
	{
		try
		{
			// Object only; StopCapture below has the same shape.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.StartCapture();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopCapture(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.StopCapture();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoLocalResolution(IntPtr L)
	{
		try
		{
			// Two numbers truncated to ints, passed in slot order, so 1280, 720 reaches the member
			// as (1280, 720).
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			YouMe.YouMeErrorCode o = obj.SetVideoLocalResolution(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCaptureFrontCameraEnable(IntPtr L)
	{
		try
		{
			// Object plus one boolean; returns a result code.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetCaptureFrontCameraEnable(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVideoFrame(IntPtr L)
	{
		try
		{
			// Slot 3 is read through StackTraits<I420Frame>.Check, which raises a Lua error if the
			// value is not an I420Frame. It is passed by ref, so Lua receives two results: the
			// integer from the call, then the frame.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.I420Frame arg1 = StackTraits<YouMe.I420Frame>.Check(L, 3);
			System.Int32 o = obj.GetVideoFrame(arg0,ref arg1);
			LuaDLL.lua_pushinteger(L, o);
			// PushValue pushes arg1 as it stands after the call, so a script reads any change the
			// call made from this second result.
			ToLua.PushValue(L, arg1);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MaskVideoByUserId(IntPtr L)
	{
		try
		{
			// A string then a boolean; returns a result code.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			YouMe.YouMeErrorCode o = obj.MaskVideoByUserId(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTestConfig(IntPtr L)
	{
		try
		{
			// The number is truncated to an int; the member is void and nothing is pushed.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTestConfig(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundtouchEnabled(IntPtr L)
	{
		try
		{
			// Object only; one Lua boolean is returned.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean o = obj.GetSoundtouchEnabled();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundtouchEnabled(IntPtr L)
	{
		try
		{
			// Object plus one boolean; void, no result.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSoundtouchEnabled(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundtouchTempo(IntPtr L)
	{
		try
		{
			// The float result goes out through lua_pushnumber, which widens it to a double and
			// represents every float value exactly.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Single o = obj.GetSoundtouchTempo();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundtouchTempo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The double is narrowed to a float, so 1.1 becomes the nearest float, about
			// 1.10000002; a later GetSoundtouchTempo may therefore not compare equal in Lua to the
			// literal passed in.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSoundtouchTempo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundtouchRate(IntPtr L)
	{
		try
		{
			// Same float-to-number push as GetSoundtouchTempo.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Single o = obj.GetSoundtouchRate();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundtouchRate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Same double-to-float narrowing as SetSoundtouchTempo; nothing is returned.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSoundtouchRate(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundtouchPitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Pushed with lua_pushnumber like the other Soundtouch getters.
			System.Single o = obj.GetSoundtouchPitch();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSoundtouchPitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Narrowed to float as the other Soundtouch setters are; void.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSoundtouchPitch(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InputAudioFrame(IntPtr L)
	{
		try
		{
			// Four slots. Slot 2 is converted to a byte array by CheckByteBuffer, slot 3 is
			// truncated to an int, and slot 4 is read by tolua_checkuint64 as an unsigned 64-bit
			// value rather than through luaL_checknumber.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.UInt64 arg2 = (ulong)LuaDLL.tolua_checkuint64(L, 4);
			YouMe.YouMeErrorCode o = obj.InputAudioFrame(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InputVideoFrame(IntPtr L)
	{
		try
		{
			// Nine slots: the object, a byte buffer, six numbers each truncated to an int, and a
			// trailing unsigned 64-bit value, all passed straight through in slot order.
			ToLua.CheckArgsCount(L, 9);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			System.Int32 arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			System.UInt64 arg7 = (ulong)LuaDLL.tolua_checkuint64(L, 9);
			YouMe.YouMeErrorCode o = obj.InputVideoFrame(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InputVideoFrameFroIOS(IntPtr L)
	{
		try
		{
			// Same idea as InputVideoFrame, but slot 2 is a pointer read with CheckIntPtr instead
			// of a byte buffer, and there are five ints instead of six, giving eight slots.
			ToLua.CheckArgsCount(L, 8);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			System.UInt64 arg6 = (ulong)LuaDLL.tolua_checkuint64(L, 8);
			YouMe.YouMeErrorCode o = obj.InputVideoFrameFroIOS(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InputVideoFrameFroIOSShare(IntPtr L)
	{
		try
		{
			// Identical stack layout to InputVideoFrameFroIOS; only the C# member called differs.
			ToLua.CheckArgsCount(L, 8);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			System.UInt64 arg6 = (ulong)LuaDLL.tolua_checkuint64(L, 8);
			YouMe.YouMeErrorCode o = obj.InputVideoFrameFroIOSShare(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFarendVoiceLevelCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number is truncated to an int; returns a result code.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.SetFarendVoiceLevelCallback(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetServerMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number is truncated to an int; the member is void, so nothing is pushed.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetServerMode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The role in slot 2 is checked against the YouMeUserRole type, as in
			// JoinChannelMultiMode; one result code is pushed.
			YouMe.YouMeUserRole arg0 = (YouMe.YouMeUserRole)ToLua.CheckObject(L, 2, typeof(YouMe.YouMeUserRole));
			YouMe.YouMeErrorCode o = obj.SetUserRole(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeUserRole o = obj.GetUserRole();
			// The role goes back through ToLua.Push, so a script receives a YouMeUserRole value it
			// can pass straight back into SetUserRole.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBackgroundMusicPlaying(IntPtr L)
	{
		try
		{
			// Object only; one Lua boolean comes back.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean o = obj.IsBackgroundMusicPlaying();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInited(IntPtr L)
	{
		try
		{
			// Object only; one Lua boolean comes back.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Boolean o = obj.IsInited();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInChannel(IntPtr L)
	{
		try
		{
			// Takes one string and returns a Lua boolean.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean o = obj.IsInChannel(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchCamera(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.SwitchCamera();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopInputVideoFrame(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.StopInputVideoFrame();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetCamera(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.ResetCamera();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoNetResolution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Two numbers truncated to ints in slot order; returns a result code.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			YouMe.YouMeErrorCode o = obj.SetVideoNetResolution(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAVStatisticInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number is truncated to an int; void, with no value returned.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAVStatisticInterval(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAudioQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The quality in slot 2 is checked against the YOUME_AUDIO_QUALITY type; the member is
			// void.
			YouMe.YOUME_AUDIO_QUALITY arg0 = (YouMe.YOUME_AUDIO_QUALITY)ToLua.CheckObject(L, 2, typeof(YouMe.YOUME_AUDIO_QUALITY));
			obj.SetAudioQuality(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoCodeBitrate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Both numbers are cast to uint by truncation, so values outside the uint range give
			// unspecified results; the member returns nothing.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetVideoCodeBitrate(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentVideoCodeBitrate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.UInt32 o = obj.GetCurrentVideoCodeBitrate();
			// The UInt32 is pushed with lua_pushnumber, whose double holds every UInt32 value
			// exactly, so large rates reach Lua without loss.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoHardwareCodeEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Object plus one boolean; void.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVideoHardwareCodeEnable(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVideoHardwareCodeEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// One Lua boolean, the counterpart of SetVideoHardwareCodeEnable.
			System.Boolean o = obj.GetVideoHardwareCodeEnable();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoNoFrameTimeout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number is truncated to an int; void.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVideoNoFrameTimeout(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryUsersVideoInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Object plus one string; returns a result code.
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.QueryUsersVideoInfo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUsersVideoInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Object plus one string; returns a result code.
			System.String arg0 = ToLua.CheckString(L, 2);
			YouMe.YouMeErrorCode o = obj.SetUsersVideoInfo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseMicSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Returns a Lua boolean instead of a result code.
			System.Boolean o = obj.ReleaseMicSync();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeMicSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Returns a Lua boolean, like ReleaseMicSync.
			System.Boolean o = obj.ResumeMicSync();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getCameraCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The Int32 count is pushed as a Lua integer.
			System.Int32 o = obj.getCameraCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getCameraName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The index in slot 2 is truncated to an int; the name comes back as a Lua string.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.String o = obj.getCameraName(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setOpenCameraId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The number is truncated to an int; returns a result code.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.setOpenCameraId(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenBeautify(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Object plus one boolean; returns a result code.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.OpenBeautify(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeautifyChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// The double in slot 2 is narrowed to a float, as in the Soundtouch setters; returns a
			// result code.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.BeautifyChanged(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoFrameRawCbEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Object plus one boolean; returns a result code.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YouMe.YouMeErrorCode o = obj.SetVideoFrameRawCbEnabled(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMixVideoSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Two numbers truncated to ints; the member is void.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetMixVideoSize(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMixOverlayVideo(IntPtr L)
	{
		try
		{
			// Seven slots: object, a string, then five numbers each truncated to an int. The
			// member is void, so the Lua call yields nothing.
			ToLua.CheckArgsCount(L, 7);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			obj.AddMixOverlayVideo(arg0,arg1,arg2,arg3,arg4,arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoNetResolutionForShare(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Two ints; returns a result code, like SetVideoNetResolution.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			YouMe.YouMeErrorCode o = obj.SetVideoNetResolutionForShare(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoFpsForShare(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// One int; returns a result code.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			YouMe.YouMeErrorCode o = obj.SetVideoFpsForShare(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVideoCodeBitrateForShare(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Two uints by truncation; void, like SetVideoCodeBitrate.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetVideoCodeBitrateForShare(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetForegroundWindow(IntPtr L)
	{
		try
		{
			// Static with zero arguments, so Lua calls it with a dot and no object; the handle is
			// pushed as light userdata.
			ToLua.CheckArgsCount(L, 0);
			System.IntPtr o = YouMe.YouMeVoiceAPI.GetForegroundWindow();
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProcessWnd(IntPtr L)
	{
		try
		{
			// Instance member taking one string; the returned handle is pushed as light userdata,
			// which a script can hold but not read.
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.IntPtr o = obj.GetProcessWnd(arg0);
			LuaDLL.lua_pushlightuserdata(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaToNull(IntPtr L)
	{
		try
		{
			// Object, a number truncated to an int, then a string; the member is void.
			ToLua.CheckArgsCount(L, 3);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.LuaToNull(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int startShareStream(IntPtr L)
	{
		try
		{
			// A number truncated to an int, then two pointers read with CheckIntPtr; these slots
			// take the same kind of light userdata that GetForegroundWindow and GetProcessWnd
			// push.
			ToLua.CheckArgsCount(L, 4);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.IntPtr arg1 = ToLua.CheckIntPtr(L, 3);
			System.IntPtr arg2 = ToLua.CheckIntPtr(L, 4);
			YouMe.YouMeErrorCode o = obj.startShareStream(arg0,arg1,arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int stopShareStream(IntPtr L)
	{
		try
		{
			// Object only; returns a result code.
			ToLua.CheckArgsCount(L, 1);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			YouMe.YouMeErrorCode o = obj.stopShareStream();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setShareExclusiveWnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YouMe.YouMeVoiceAPI obj = (YouMe.YouMeVoiceAPI)ToLua.CheckObject<YouMe.YouMeVoiceAPI>(L, 1);
			// Slot 2 is a pointer read with CheckIntPtr; returns a result code.
			System.IntPtr arg0 = ToLua.CheckIntPtr(L, 2);
			YouMe.YouMeErrorCode o = obj.setShareExclusiveWnd(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
