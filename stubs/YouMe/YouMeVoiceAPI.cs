// Stand-in for the voice and video chat SDK (YouMe.YouMeVoiceAPI), not the SDK: there is no voice
// server, microphone, speaker, camera or screen here. Written from the calls of
// src/YouMe_YouMeVoiceAPIWrap.cs, it keeps its state in memory, so what a script sets comes back
// and each result is computed from the calls' input; a video frame put in loops back as the local
// user's, standing in for the server.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace YouMe
{
	public enum YouMeErrorCode
	{
		YOUME_SUCCESS = 0,
		YOUME_ERROR_INVALID_PARAM = -1,
		YOUME_ERROR_NOT_INIT = -2,
		YOUME_ERROR_WRONG_STATE = -3,
		YOUME_ERROR_FILE_NOT_EXIST = -4,
	}

	public enum YouMeUserRole
	{
		YOUME_USER_NONE,
		YOUME_USER_TALKER_FREE,
		YOUME_USER_LISTENER,
		YOUME_USER_HOST,
	}

	public enum YOUME_RTC_SERVER_REGION
	{
		RTC_CN_SERVER,
		RTC_HK_SERVER,
		RTC_US_SERVER,
	}

	public enum YOUME_AUDIO_QUALITY
	{
		LOW_QUALITY,
		HIGH_QUALITY,
	}

	public struct I420Frame
	{
		public int width;
		public int height;
		public int len;
		public ulong timestamp;
	}

	public class YouMeVoiceAPI
	{
		const YouMeErrorCode Success = YouMeErrorCode.YOUME_SUCCESS;
		const YouMeErrorCode WrongState = YouMeErrorCode.YOUME_ERROR_WRONG_STATE;
		const int SDKVersion = 1;

		static readonly YouMeVoiceAPI instance = new YouMeVoiceAPI();
		// The cameras of a device that isn't here.
		static readonly string[] cameras = { "front camera", "back camera" };
		static IntPtr frameCopy;

		bool inited;
		string localUserId;
		readonly HashSet<string> channels = new HashSet<string>();
		YouMeUserRole role;
		bool speakerMute, microphoneMute, mobileNetwork, micReleased;
		int volume;
		bool soundtouchEnabled;
		float soundtouchTempo, soundtouchRate, soundtouchPitch;
		bool videoHardwareCode;
		uint videoCodeBitrate;
		string music;
		bool musicPaused;
		int messageSerial, requestId, renderId;
		readonly HashSet<int> renders = new HashSet<int>();
		bool externalInput, sharing;
		// The local user's latest frame put in: its fields and its bytes.
		I420Frame frame;
		byte[] frameData;

		public static YouMeVoiceAPI GetInstance() => instance;

		public YouMeErrorCode Init(string appKey, string appSecret, int region, string regionName)
		{
			inited = true;
			return Success;
		}

		public YouMeErrorCode UnInit()
		{
			inited = false;
			channels.Clear();
			return Success;
		}

		public bool IsInited() => inited;

		public int GetSDKVersion() => SDKVersion;

		public void SetCallback(string objName)
		{
		}

		public void SetServerRegion(string[] regionNames)
		{
		}

		public void SetServerRegion(YOUME_RTC_SERVER_REGION region, string regionName, bool bAppend)
		{
		}

		public void SetToken(string token)
		{
		}

		public YouMeErrorCode SetUserLogPath(string path) => Success;

		public void SetTestConfig(int config)
		{
		}

		public void SetServerMode(int mode)
		{
		}

		public void SetAVStatisticInterval(int interval)
		{
		}

		public void LuaToNull(int type, string name)
		{
		}

		public YouMeErrorCode JoinChannelSingleMode(string userId, string channelId, int userRole) => Join(userId, channelId, (YouMeUserRole)userRole);

		public YouMeErrorCode JoinChannelSingleMode(string userId, string channelId, int userRole, bool checkRoomExist) => Join(userId, channelId, (YouMeUserRole)userRole);

		public YouMeErrorCode JoinChannelMultiMode(string userId, string channelId, YouMeUserRole userRole) => Join(userId, channelId, userRole);

		YouMeErrorCode Join(string userId, string channelId, YouMeUserRole userRole)
		{
			if (!inited)
				return YouMeErrorCode.YOUME_ERROR_NOT_INIT;
			localUserId = userId;
			role = userRole;
			channels.Add(channelId);
			return Success;
		}

		public bool IsInChannel(string channelId) => channels.Contains(channelId);

		/// <summary>Success when the local user is in the channel named, else an error code.</summary>
		YouMeErrorCode InChannel(string channelId) => channels.Contains(channelId) ? Success : WrongState;

		/// <summary>Success when the local user is in some channel, else an error code.</summary>
		YouMeErrorCode InAnyChannel() => channels.Count > 0 ? Success : WrongState;

		public YouMeErrorCode SpeakToChannel(string channelId) => InChannel(channelId);

		public YouMeErrorCode LeaveChannelMultiMode(string channelId) => channels.Remove(channelId) ? Success : WrongState;

		public YouMeErrorCode LeaveChannelAll()
		{
			channels.Clear();
			return Success;
		}

		public YouMeErrorCode PauseChannel() => InAnyChannel();

		public YouMeErrorCode ResumeChannel() => InAnyChannel();

		public YouMeErrorCode GetChannelUserList(string channelId, int maxCount, bool notifyMemChange) => InChannel(channelId);

		public YouMeErrorCode SetUserRole(YouMeUserRole userRole)
		{
			role = userRole;
			return Success;
		}

		public YouMeUserRole GetUserRole() => role;

		public YouMeErrorCode SetOutputToSpeaker(bool outputToSpeaker) => Success;

		public void SetSpeakerMute(bool mute) => speakerMute = mute;

		public bool GetSpeakerMute() => speakerMute;

		public void SetMicrophoneMute(bool mute) => microphoneMute = mute;

		public bool GetMicrophoneMute() => microphoneMute;

		public void SetAutoSendStatus(bool autoSend)
		{
		}

		public void SetVolume(uint vol) => volume = (int)vol;

		public int GetVolume() => volume;

		public void SetUseMobileNetworkEnabled(bool enabled) => mobileNetwork = enabled;

		public bool GetUseMobileNetworkEnabled() => mobileNetwork;

		public YouMeErrorCode SetHeadsetMonitorOn(bool micEnabled) => Success;

		public YouMeErrorCode SetHeadsetMonitorOn(bool micEnabled, bool bgmEnabled) => Success;

		public YouMeErrorCode SetReverbEnabled(bool enabled) => Success;

		public YouMeErrorCode SetVadCallbackEnabled(bool enabled) => Success;

		public YouMeErrorCode SetMicLevelCallback(int maxLevel) => Success;

		public YouMeErrorCode SetFarendVoiceLevelCallback(int maxLevel) => Success;

		public void SetRecordingTimeMs(uint timeMs)
		{
		}

		public void SetPlayingTimeMs(uint timeMs)
		{
		}

		public YouMeErrorCode SetReleaseMicWhenMute(bool enabled) => Success;

		public YouMeErrorCode SetExitCommModeWhenHeadsetPlugin(bool enabled) => Success;

		public void SetAudioQuality(YOUME_AUDIO_QUALITY quality)
		{
		}

		/// <summary>True when the mic was held and is now released.</summary>
		public bool ReleaseMicSync()
		{
			bool changed = !micReleased;
			micReleased = true;
			return changed;
		}

		/// <summary>True when the mic was released and is now held again.</summary>
		public bool ResumeMicSync()
		{
			bool changed = micReleased;
			micReleased = false;
			return changed;
		}

		public YouMeErrorCode SetOtherMicMute(string userId, bool mute) => Success;

		public YouMeErrorCode SetOtherSpeakerMute(string userId, bool mute) => Success;

		public YouMeErrorCode SetListenOtherVoice(string userId, bool on) => Success;

		public YouMeErrorCode PlayBackgroundMusic(string path, bool repeat)
		{
			if (!File.Exists(path))
				return YouMeErrorCode.YOUME_ERROR_FILE_NOT_EXIST;
			music = path;
			musicPaused = false;
			return Success;
		}

		public YouMeErrorCode PauseBackgroundMusic() => SetMusicPaused(true);

		public YouMeErrorCode ResumeBackgroundMusic() => SetMusicPaused(false);

		YouMeErrorCode SetMusicPaused(bool paused)
		{
			if (music == null)
				return WrongState;
			musicPaused = paused;
			return Success;
		}

		public YouMeErrorCode StopBackgroundMusic()
		{
			if (music == null)
				return WrongState;
			music = null;
			return Success;
		}

		public bool IsBackgroundMusicPlaying() => music != null && !musicPaused;

		public YouMeErrorCode SetBackgroundMusicVolume(int vol) => Success;

		public YouMeErrorCode SetGrabMicOption(string channelId, int mode, int maxAllowCount, int maxTalkTime, uint voteTime) => InChannel(channelId);

		public YouMeErrorCode StartGrabMicAction(string channelId, string content) => InChannel(channelId);

		public YouMeErrorCode StopGrabMicAction(string channelId, string content) => InChannel(channelId);

		public YouMeErrorCode requestGrabMic(string channelId, int score, bool isAutoOpenMic, string content) => InChannel(channelId);

		public YouMeErrorCode releaseGrabMic(string channelId) => InChannel(channelId);

		public YouMeErrorCode setInviteMicOption(string channelId, int waitTimeout, int maxTalkTime) => InChannel(channelId);

		public YouMeErrorCode requestInviteMic(string channelId, string userId, string content) => InChannel(channelId);

		public YouMeErrorCode responseInviteMic(string userId, bool isAccept, string content) => InAnyChannel();

		public YouMeErrorCode stopInviteMic() => InAnyChannel();

		/// <summary>Sends the message to a channel that the local user is in, and sets its serial.</summary>
		public YouMeErrorCode SendMessage(string channelId, string content, ref int serial)
		{
			YouMeErrorCode code = InChannel(channelId);
			if (code == Success)
				serial = ++messageSerial;
			return code;
		}

		public YouMeErrorCode RequestRestApi(string command, string queryBody, ref int id)
		{
			id = ++requestId;
			return Success;
		}

		public bool GetSoundtouchEnabled() => soundtouchEnabled;

		public void SetSoundtouchEnabled(bool enabled) => soundtouchEnabled = enabled;

		public float GetSoundtouchTempo() => soundtouchTempo;

		public void SetSoundtouchTempo(float tempo) => soundtouchTempo = tempo;

		public float GetSoundtouchRate() => soundtouchRate;

		public void SetSoundtouchRate(float rate) => soundtouchRate = rate;

		public float GetSoundtouchPitch() => soundtouchPitch;

		public void SetSoundtouchPitch(float pitch) => soundtouchPitch = pitch;

		public YouMeErrorCode OpenVideoEncoder(string filePath) => Success;

		public YouMeErrorCode StartCapture() => Success;

		public YouMeErrorCode StopCapture() => Success;

		public YouMeErrorCode SetVideoLocalResolution(int width, int height) => Success;

		public YouMeErrorCode SetCaptureFrontCameraEnable(bool enabled) => Success;

		public YouMeErrorCode SwitchCamera() => Success;

		public YouMeErrorCode ResetCamera() => Success;

		public YouMeErrorCode SetVideoNetResolution(int width, int height) => Success;

		public void SetVideoCodeBitrate(uint maxBitrate, uint minBitrate) => videoCodeBitrate = maxBitrate;

		public uint GetCurrentVideoCodeBitrate() => videoCodeBitrate;

		public void SetVideoHardwareCodeEnable(bool enabled) => videoHardwareCode = enabled;

		public bool GetVideoHardwareCodeEnable() => videoHardwareCode;

		public void SetVideoNoFrameTimeout(int timeout)
		{
		}

		public int getCameraCount() => cameras.Length;

		public string getCameraName(int cameraId) => cameraId >= 0 && cameraId < cameras.Length ? cameras[cameraId] : null;

		public YouMeErrorCode setOpenCameraId(int cameraId) => getCameraName(cameraId) != null ? Success : YouMeErrorCode.YOUME_ERROR_INVALID_PARAM;

		public YouMeErrorCode OpenBeautify(bool open) => Success;

		public YouMeErrorCode BeautifyChanged(float param) => Success;

		public YouMeErrorCode SetVideoFrameRawCbEnabled(bool enabled) => Success;

		public int CreateRender(string userId)
		{
			renders.Add(++renderId);
			return renderId;
		}

		public int DeleteRender(int id) => renders.Remove(id) ? 0 : -1;

		public YouMeErrorCode SetVideoCallback() => Success;

		public YouMeErrorCode MaskVideoByUserId(string userId, bool mask) => Success;

		public YouMeErrorCode QueryUsersVideoInfo(string userList) => Success;

		public YouMeErrorCode SetUsersVideoInfo(string userList) => Success;

		public void SetMixVideoSize(int width, int height)
		{
		}

		public void AddMixOverlayVideo(string userId, int x, int y, int z, int width, int height)
		{
		}

		/// <summary>Fills the frame from the user's latest frame and returns its length; 0 when there is none.</summary>
		public int GetVideoFrame(string userId, ref I420Frame videoFrame)
		{
			if (frameData == null || userId != localUserId)
				return 0;
			videoFrame = frame;
			return frame.len;
		}

		/// <summary>A copy of the user's latest frame, valid until the next call; IntPtr.Zero and zeros when there is none.</summary>
		public static IntPtr youme_getVideoFrame(string userId, ref int len, ref int width, ref int height)
		{
			I420Frame videoFrame = default;
			len = instance.GetVideoFrame(userId, ref videoFrame);
			width = videoFrame.width;
			height = videoFrame.height;
			Marshal.FreeHGlobal(frameCopy);
			frameCopy = IntPtr.Zero;
			if (len > 0)
			{
				frameCopy = Marshal.AllocHGlobal(len);
				Marshal.Copy(instance.frameData, 0, frameCopy, len);
			}
			return frameCopy;
		}

		public void SetExternalInputMode(bool external) => externalInput = external;

		YouMeErrorCode InExternalInputMode() => externalInput ? Success : WrongState;

		public YouMeErrorCode InputAudioFrame(byte[] data, int len, ulong timestamp) => InExternalInputMode();

		public YouMeErrorCode InputVideoFrame(byte[] data, int len, int width, int height, int fmt, int rotation, int mirror, ulong timestamp)
		{
			if (!externalInput)
				return WrongState;
			frameData = data;
			frame = new I420Frame { width = width, height = height, len = data.Length, timestamp = timestamp };
			return Success;
		}

		public YouMeErrorCode InputVideoFrameFroIOS(IntPtr data, int width, int height, int fmt, int rotation, int mirror, ulong timestamp) => InExternalInputMode();

		public YouMeErrorCode InputVideoFrameFroIOSShare(IntPtr data, int width, int height, int fmt, int rotation, int mirror, ulong timestamp) => InExternalInputMode();

		public YouMeErrorCode StopInputVideoFrame()
		{
			frameData = null;
			return Success;
		}

		/// <summary>A handle that stands for this process's window.</summary>
		public static IntPtr GetForegroundWindow() => (IntPtr)Environment.ProcessId;

		/// <summary>A handle that stands for the window of the process of that name; IntPtr.Zero when none runs.</summary>
		public IntPtr GetProcessWnd(string processName)
		{
			Process[] processes = Process.GetProcessesByName(processName);
			return processes.Length > 0 ? (IntPtr)processes[0].Id : IntPtr.Zero;
		}

		public YouMeErrorCode startShareStream(int mode, IntPtr renderHandle, IntPtr captureHandle)
		{
			sharing = true;
			return Success;
		}

		public YouMeErrorCode stopShareStream()
		{
			if (!sharing)
				return WrongState;
			sharing = false;
			return Success;
		}

		public YouMeErrorCode setShareExclusiveWnd(IntPtr windowId) => Success;

		public YouMeErrorCode SetVideoNetResolutionForShare(int width, int height) => Success;

		public YouMeErrorCode SetVideoFpsForShare(int fps) => Success;

		public void SetVideoCodeBitrateForShare(uint maxBitrate, uint minBitrate)
		{
		}
	}
}
