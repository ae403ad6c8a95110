-- A game's script: join a voice channel, change a setting, send a message, leave.
local api = YouMe.YouMeVoiceAPI.GetInstance()
local Code = YouMe.YouMeErrorCode

print("api", tostring(api))
print("Init", api:Init("app key", "app secret", 0, ""), "inited", api:IsInited())
print("JoinChannelMultiMode", api:JoinChannelMultiMode("player1", "room1", YouMe.YouMeUserRole.YOUME_USER_TALKER_FREE))
print("IsInChannel room1", api:IsInChannel("room1"))
api:SetVolume(70)
print("GetVolume", api:GetVolume())
local code, serial = api:SendMessage("room1", "hello", 0)
print("SendMessage", code, "serial", serial, "sent", code == Code.YOUME_SUCCESS)
print("LeaveChannelAll", api:LeaveChannelAll(), "IsInChannel room1", api:IsInChannel("room1"))
print("UnInit", api:UnInit(), "inited", api:IsInited())
