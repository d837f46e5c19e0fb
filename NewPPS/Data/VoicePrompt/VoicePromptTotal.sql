-- VoicePromptTotal.db (R\VoicePrompt\): the public voice prompts (channel announcements), each
-- an ID with the file <ID>.wav in the same folder. A profile gets an empty copy in its own folder
-- (PathsManagement.ProfileVoicePromptSourcePath). No public prompt is shipped.
CREATE TABLE tabKnobChAnnouncement (ID VARCHAR(64), VoicePromptAlias VARCHAR(32), VoicePromptFileName VARCHAR(260), CHVoiceFileName VARCHAR(260));
