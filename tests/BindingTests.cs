/*
 * Each Fact runs one Lua script through Run: a fresh LuaState, bound, runs Prelude and the script
 * as one chunk, so a failed assert or an uncaught error becomes a LuaException that fails the
 * test. The SDK instance is static and outlives every LuaState, and the prelude's UnInit resets
 * only its inited flag and channels. Music, frame data, input mode, sharing, the mic flag and the
 * serial, request and render counters carry over, so scripts first settle the state they check, or
 * compare results with each other rather than with fixed numbers.
 */
using System.Diagnostics;
using LuaInterface;
using Xunit;

/// <summary>
/// Each test runs a Lua script through LuaBinder.Bind and the wrapper, as a game's scripts call the
/// binding; a failed assert() is a Lua error, which fails the test with its message. The tests of
/// one class run one after another, so the SDK's one instance is not shared between two at once.
/// </summary>
public class BindingTests
{
	/// <summary>
	/// fails needs f to raise an error whose text holds message; find with plain set to true takes
	/// the message literally, so its parentheses, dots and # are not pattern characters.
	/// </summary>
	const string Prelude = @"
api = YouMe.YouMeVoiceAPI.GetInstance()
OK = YouMe.YouMeErrorCode.YOUME_SUCCESS
WRONG_STATE = YouMe.YouMeErrorCode.YOUME_ERROR_WRONG_STATE
function fails(message, f, ...)
	local ok, err = pcall(f, ...)
	assert(not ok, 'no error')
	assert(err:find(message, 1, true), err)
end
api:UnInit()
";

	/// <summary>
	/// Globals and the userdata cache of one test never reach another; only the static SDK instance
	/// and ToLua's static object list are shared.
	/// </summary>
	static void Run(string script)
	{
		using LuaState L = new LuaState();
		LuaBinder.Bind(L);
		L.DoString(Prelude + script);
	}

	[Fact]
	public void EveryRegisteredNameCallsItsWrapperAndEnumsAreReachable()
	{
		// Ten extra arguments match no wrapper, so each function must fail through the count check
		// or the overload dispatch; any other outcome names the function in the failed assert. The
		// 117 counts those functions without __tostring, so registering one method more or fewer
		// changes it.
		Run(@"
local count = 0
for name, f in pairs(YouMe.YouMeVoiceAPI) do
	if type(f) == 'function' and name ~= '__tostring' then
		count = count + 1
		local ok, err = pcall(f, api, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10)
		assert(not ok and (err:find('wrong number of arguments', 1, true) or err:find('invalid arguments to method', 1, true)), name)
	end
end
assert(count == 117, count)
assert(tostring(api) == 'YouMe.YouMeVoiceAPI')
assert(tostring(YouMe.YouMeUserRole.YOUME_USER_HOST) == 'YOUME_USER_HOST')
assert(tostring(YouMe.YOUME_RTC_SERVER_REGION.RTC_US_SERVER) == 'RTC_US_SERVER')
assert(tostring(YouMe.YOUME_AUDIO_QUALITY.HIGH_QUALITY) == 'HIGH_QUALITY')
assert(tostring(OK) == 'YOUME_SUCCESS')");
	}

	[Fact]
	public void EngineSetUp()
	{
		// rawequal holds because PushObject gives one object the same userdata every time in a
		// state; LuaToNull pushes no result at all, not even nil.
		Run(@"
assert(rawequal(YouMe.YouMeVoiceAPI.GetInstance(), api))
assert(not api:IsInited())
api:SetCallback('listener')
assert(api:Init('key', 'secret', 0, '') == OK)
assert(api:IsInited())
assert(math.type(api:GetSDKVersion()) == 'integer')
api:SetServerRegion({ 'cn', 'hk' })
api:SetServerRegion(YouMe.YOUME_RTC_SERVER_REGION.RTC_HK_SERVER, 'hk', false)
api:SetToken('token')
assert(api:SetUserLogPath('/tmp/voice.log') == OK)
api:SetTestConfig(1)
api:SetServerMode(0)
api:SetAVStatisticInterval(1000)
assert(select('#', api:LuaToNull(1, 'name')) == 0)
assert(api:UnInit() == OK)
assert(not api:IsInited())");
	}

	[Fact]
	public void ChannelsAndRoles()
	{
		// The integer role of JoinChannelSingleMode is cast to the enum, so 2 reads back as
		// YOUME_USER_LISTENER; a second LeaveChannelMultiMode finds the channel already gone from
		// the set, and after LeaveChannelAll PauseChannel has no channel.
		Run(@"
local Role = YouMe.YouMeUserRole
assert(api:JoinChannelSingleMode('me', 'one', 1) == YouMe.YouMeErrorCode.YOUME_ERROR_NOT_INIT)
api:Init('key', 'secret', 0, '')
assert(api:JoinChannelSingleMode('me', 'one', 2) == OK)
assert(api:GetUserRole() == Role.YOUME_USER_LISTENER)
assert(api:JoinChannelSingleMode('me', 'two', 1, true) == OK)
assert(api:JoinChannelMultiMode('me', 'three', Role.YOUME_USER_HOST) == OK)
assert(api:GetUserRole() == Role.YOUME_USER_HOST)
assert(api:IsInChannel('one') and api:IsInChannel('three') and not api:IsInChannel('four'))
assert(api:SpeakToChannel('two') == OK and api:SpeakToChannel('four') == WRONG_STATE)
assert(api:GetChannelUserList('one', 10, true) == OK and api:GetChannelUserList('four', 10, true) == WRONG_STATE)
assert(api:PauseChannel() == OK and api:ResumeChannel() == OK)
assert(api:LeaveChannelMultiMode('three') == OK and not api:IsInChannel('three'))
assert(api:LeaveChannelMultiMode('three') == WRONG_STATE)
assert(api:SetUserRole(Role.YOUME_USER_TALKER_FREE) == OK and api:GetUserRole() == Role.YOUME_USER_TALKER_FREE)
assert(api:LeaveChannelAll() == OK and not api:IsInChannel('one'))
assert(api:PauseChannel() == WRONG_STATE)");
	}

	[Fact]
	public void OwnAudio()
	{
		// The first ResumeMicSync is called only for its effect, setting the mic to held whatever
		// an earlier test left, so each pair after it gives true and then false.
		Run(@"
assert(api:SetOutputToSpeaker(true) == OK)
api:SetSpeakerMute(true)
assert(api:GetSpeakerMute() == true)
api:SetMicrophoneMute(false)
assert(api:GetMicrophoneMute() == false)
api:SetAutoSendStatus(true)
api:SetVolume(70)
assert(math.type(api:GetVolume()) == 'integer' and api:GetVolume() == 70)
api:SetUseMobileNetworkEnabled(true)
assert(api:GetUseMobileNetworkEnabled() == true)
assert(api:SetHeadsetMonitorOn(true) == OK and api:SetHeadsetMonitorOn(true, false) == OK)
assert(api:SetReverbEnabled(true) == OK and api:SetVadCallbackEnabled(true) == OK)
assert(api:SetMicLevelCallback(10) == OK and api:SetFarendVoiceLevelCallback(10) == OK)
api:SetRecordingTimeMs(100)
api:SetPlayingTimeMs(100)
assert(api:SetReleaseMicWhenMute(true) == OK and api:SetExitCommModeWhenHeadsetPlugin(true) == OK)
api:SetAudioQuality(YouMe.YOUME_AUDIO_QUALITY.HIGH_QUALITY)
api:ResumeMicSync()
assert(api:ReleaseMicSync() == true and api:ReleaseMicSync() == false)
assert(api:ResumeMicSync() == true and api:ResumeMicSync() == false)");
	}

	[Fact]
	public void OtherUsersVoice()
	{
		// The prelude leaves no channel joined, and these calls still succeed.
		Run(@"
assert(api:SetOtherMicMute('other', true) == OK)
assert(api:SetOtherSpeakerMute('other', true) == OK)
assert(api:SetListenOtherVoice('other', false) == OK)");
	}

	[Fact]
	public void BackgroundMusic()
	{
		// The test assembly's own path is a file that exists, and '.missing' appended to it one
		// that does not; the long bracket keeps backslashes of a Windows path from being read as
		// escapes. The first StopBackgroundMusic clears music left by an earlier test.
		Run("music = [[" + typeof(BindingTests).Assembly.Location + "]]" + @"
api:StopBackgroundMusic()
assert(api:PlayBackgroundMusic(music .. '.missing', true) == YouMe.YouMeErrorCode.YOUME_ERROR_FILE_NOT_EXIST)
assert(not api:IsBackgroundMusicPlaying())
assert(api:PauseBackgroundMusic() == WRONG_STATE and api:ResumeBackgroundMusic() == WRONG_STATE)
assert(api:PlayBackgroundMusic(music, false) == OK and api:IsBackgroundMusicPlaying())
assert(api:SetBackgroundMusicVolume(50) == OK)
assert(api:PauseBackgroundMusic() == OK and not api:IsBackgroundMusicPlaying())
assert(api:ResumeBackgroundMusic() == OK and api:IsBackgroundMusicPlaying())
assert(api:StopBackgroundMusic() == OK and not api:IsBackgroundMusicPlaying())
assert(api:StopBackgroundMusic() == WRONG_STATE)");
	}

	[Fact]
	public void GrabbingAndInvitingTheMic()
	{
		// Before a join, calls naming a channel and those needing any channel both give
		// WRONG_STATE; after joining room, a call naming hall still does.
		Run(@"
assert(api:requestGrabMic('room', 1, true, '') == WRONG_STATE and api:stopInviteMic() == WRONG_STATE)
api:Init('key', 'secret', 0, '')
api:JoinChannelSingleMode('me', 'room', 1)
assert(api:SetGrabMicOption('room', 1, 2, 30, 10) == OK)
assert(api:StartGrabMicAction('room', 'go') == OK and api:StartGrabMicAction('hall', 'go') == WRONG_STATE)
assert(api:requestGrabMic('room', 1, true, 'me') == OK)
assert(api:releaseGrabMic('room') == OK)
assert(api:StopGrabMicAction('room', 'stop') == OK)
assert(api:setInviteMicOption('room', 10, 30) == OK)
assert(api:requestInviteMic('room', 'other', 'come') == OK and api:requestInviteMic('hall', 'other', 'come') == WRONG_STATE)
assert(api:responseInviteMic('other', true, 'yes') == OK)
assert(api:stopInviteMic() == OK)");
	}

	[Fact]
	public void MessagesAndRestRequestsReturnTheirOutValues()
	{
		// A ref int comes back as a second result. A failed SendMessage leaves the ref as passed,
		// so 7 returns unchanged; a successful one counts on from the last serial, which earlier
		// tests may have moved, hence the relative check.
		Run(@"
api:Init('key', 'secret', 0, '')
local code, serial = api:SendMessage('room', 'hello', 7)
assert(code == WRONG_STATE and serial == 7)
api:JoinChannelSingleMode('me', 'room', 1)
local code1, first = api:SendMessage('room', 'hello', 0)
local code2, second = api:SendMessage('room', 'again', 0)
assert(code1 == OK and code2 == OK and second == first + 1)
local code3, id1 = api:RequestRestApi('query', '{}', 0)
local code4, id2 = api:RequestRestApi('query', '{}', 0)
assert(code3 == OK and code4 == OK and id2 ~= id1)");
	}

	[Fact]
	public void VoiceChanger()
	{
		// 1.5, 0.5 and 2 are exact in a float, so they survive the float fields unchanged.
		Run(@"
api:SetSoundtouchEnabled(true)
assert(api:GetSoundtouchEnabled() == true)
api:SetSoundtouchTempo(1.5)
api:SetSoundtouchRate(0.5)
api:SetSoundtouchPitch(2)
assert(api:GetSoundtouchTempo() == 1.5 and api:GetSoundtouchRate() == 0.5 and api:GetSoundtouchPitch() == 2)");
	}

	[Fact]
	public void CameraAndVideoEncoding()
	{
		// The count is one past the last valid camera id, so it gives nil and INVALID_PARAM.
		Run(@"
assert(api:OpenVideoEncoder('/tmp/out.mp4') == OK)
assert(api:StartCapture() == OK and api:StopCapture() == OK)
assert(api:SetVideoLocalResolution(640, 480) == OK and api:SetVideoNetResolution(320, 240) == OK)
assert(api:SetCaptureFrontCameraEnable(true) == OK and api:SwitchCamera() == OK and api:ResetCamera() == OK)
api:SetVideoCodeBitrate(800, 200)
assert(api:GetCurrentVideoCodeBitrate() == 800)
api:SetVideoHardwareCodeEnable(true)
assert(api:GetVideoHardwareCodeEnable() == true)
api:SetVideoNoFrameTimeout(5000)
local count = api:getCameraCount()
assert(count > 0 and type(api:getCameraName(0)) == 'string' and api:getCameraName(count) == nil)
assert(api:setOpenCameraId(0) == OK and api:setOpenCameraId(count) == YouMe.YouMeErrorCode.YOUME_ERROR_INVALID_PARAM)
assert(api:OpenBeautify(true) == OK and api:BeautifyChanged(0.5) == OK)
assert(api:SetVideoFrameRawCbEnabled(true) == OK)");
	}

	[Fact]
	public void VideoFramesLoopBackWithEvery64BitOfTheirTimestamp()
	{
		// The timestamp sets bits 63, 53 and 0: a Lua integer holds it as a negative number, and
		// no double can hold all three bits, so it reads back equal only if it crossed as an
		// integer both in and out. Before any frame, GetVideoFrame returns 0 with the frame it was
		// given, the default one for nil, and youme_getVideoFrame gives IntPtr.Zero as a light
		// userdata, unlike the pointer to a real copy.
		Run(@"
api:Init('key', 'secret', 0, '')
api:JoinChannelSingleMode('me', 'room', 1)
api:StopInputVideoFrame()
local len, frame = api:GetVideoFrame('me', nil)
assert(len == 0 and frame.width == 0)
len, frame = api:GetVideoFrame('me', { width = 5 })
assert(len == 0 and frame.width == 5)
local p, n, w, h = YouMe.YouMeVoiceAPI.youme_getVideoFrame('me', 1, 1, 1)
assert(type(p) == 'userdata' and n == 0 and w == 0 and h == 0)
api:SetExternalInputMode(true)
local timestamp = (1 << 63) | (1 << 53) | 1
assert(api:InputVideoFrame('abcdef', 6, 2, 2, 0, 0, 0, timestamp) == OK)
len, frame = api:GetVideoFrame('me', nil)
assert(len == 6 and frame.len == 6 and frame.width == 2 and frame.height == 2)
assert(math.type(frame.timestamp) == 'integer' and frame.timestamp == timestamp, frame.timestamp)
assert(api:GetVideoFrame('me', frame) == 6)
assert(api:GetVideoFrame('other', nil) == 0)
p, n, w, h = YouMe.YouMeVoiceAPI.youme_getVideoFrame('me', 0, 0, 0)
assert(p ~= YouMe.YouMeVoiceAPI.youme_getVideoFrame('other', 0, 0, 0) and n == 6 and w == 2 and h == 2)
local first, second = api:CreateRender('me'), api:CreateRender('other')
assert(second ~= first and api:DeleteRender(first) == 0 and api:DeleteRender(first) == -1)
assert(api:SetVideoCallback() == OK and api:MaskVideoByUserId('other', true) == OK)
assert(api:QueryUsersVideoInfo('other') == OK and api:SetUsersVideoInfo('other') == OK)
api:SetMixVideoSize(640, 480)
api:AddMixOverlayVideo('other', 0, 0, 1, 160, 120)");
	}

	[Fact]
	public void ExternalInputOnlyInItsMode()
	{
		// The mode is first set to false, as it persists on the shared instance; nil stands for an
		// IntPtr.Zero data pointer, and the four bytes of 'abcd' stay the frame until
		// StopInputVideoFrame.
		Run(@"
api:Init('key', 'secret', 0, '')
api:JoinChannelSingleMode('me', 'room', 1)
api:SetExternalInputMode(false)
assert(api:InputAudioFrame('pcm', 3, 1) == WRONG_STATE and api:InputVideoFrame('abcd', 4, 2, 2, 0, 0, 0, 1) == WRONG_STATE)
assert(api:InputVideoFrameFroIOS(nil, 2, 2, 0, 0, 0, 1) == WRONG_STATE and api:InputVideoFrameFroIOSShare(nil, 2, 2, 0, 0, 0, 1) == WRONG_STATE)
api:SetExternalInputMode(true)
assert(api:InputAudioFrame('pcm', 3, 1) == OK and api:InputVideoFrame('abcd', 4, 2, 2, 0, 0, 0, 1) == OK)
assert(api:InputVideoFrameFroIOS(nil, 2, 2, 0, 0, 0, 1) == OK and api:InputVideoFrameFroIOSShare(nil, 2, 2, 0, 0, 0, 1) == OK)
assert(api:GetVideoFrame('me', nil) == 4)
assert(api:StopInputVideoFrame() == OK and api:GetVideoFrame('me', nil) == 0)");
	}

	[Fact]
	public void ScreenSharing()
	{
		// The test's own process always runs, so its handle differs from the IntPtr.Zero that an
		// unknown name gives; the first stopShareStream clears sharing left by an earlier test.
		Run("name = [[" + Process.GetCurrentProcess().ProcessName + "]]" + @"
local window = YouMe.YouMeVoiceAPI.GetForegroundWindow()
assert(type(window) == 'userdata')
local none = api:GetProcessWnd('no such process')
assert(api:GetProcessWnd(name) ~= none and window ~= none)
api:stopShareStream()
assert(api:startShareStream(1, window, window) == OK)
assert(api:setShareExclusiveWnd(window) == OK)
assert(api:SetVideoNetResolutionForShare(1280, 720) == OK and api:SetVideoFpsForShare(15) == OK)
api:SetVideoCodeBitrateForShare(1000, 300)
assert(api:stopShareStream() == OK and api:stopShareStream() == WRONG_STATE)");
	}

	[Fact]
	public void ArgumentCountIsExactAndOverloadsGoByCount()
	{
		// self counts as an argument, so api.GetVolume with none gets 0 of 1 while the static
		// GetInstance rejects api; a count matching no overload names the method instead.
		Run(@"
fails('wrong number of arguments: 1 expected, got 0', api.GetVolume)
fails('wrong number of arguments: 2 expected, got 1', api.SetVolume, 5)
fails('wrong number of arguments: 0 expected, got 1', api.GetInstance, api)
fails('invalid arguments to method: YouMe.YouMeVoiceAPI.SetServerRegion', api.SetServerRegion, api, 'cn', 'x')
fails('invalid arguments to method: YouMe.YouMeVoiceAPI.JoinChannelSingleMode', api.JoinChannelSingleMode, api, 'me', 'room')
fails('invalid arguments to method: YouMe.YouMeVoiceAPI.SetHeadsetMonitorOn', api.SetHeadsetMonitorOn, api)");
	}

	[Fact]
	public void WrongTypesFailNamingPositionAndExpectedType()
	{
		// A plain number is no enum value; another enum's value and io.stdout are named by the
		// __name of their metatables. string[] and I420Frame name the whole table for one bad
		// element or field.
		Run(@"
fails('bad argument #2 (YouMe.YouMeUserRole expected, got number)', api.SetUserRole, api, 1)
fails('bad argument #2 (YouMe.YouMeUserRole expected, got YouMe.YouMeErrorCode)', api.SetUserRole, api, OK)
fails('bad argument #2 (boolean expected, got number)', api.SetSpeakerMute, api, 1)
fails('bad argument #1 (YouMe.YouMeVoiceAPI expected, got FILE*)', api.GetVolume, io.stdout)
fails('bad argument #2 (string[] expected, got table)', api.SetServerRegion, api, { 'cn', 1 })
fails('bad argument #3 (YouMe.I420Frame expected, got table)', api.GetVideoFrame, api, 'me', { width = 'wide' })");
	}

	[Fact]
	public void ExceptionInsideACallIsALuaErrorThatPcallCatches()
	{
		// 1 << 40 passes the number check but overflows the int field in Convert.ChangeType; the
		// .NET message becomes a Lua error, and the next call shows the state still works.
		Run(@"
fails('Value was either too large or too small for an Int32.', api.GetVideoFrame, api, 'me', { width = 1 << 40 })
assert(api:IsInited() == false)");
	}
}
