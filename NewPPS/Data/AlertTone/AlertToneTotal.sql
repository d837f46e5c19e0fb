-- AlertToneTotal.db (R\AlertTone\): the public alert tones, each an ID with the file <ID>.wav in
-- the same folder (IDs of up to five characters are public). A profile gets an empty copy in its
-- own folder (PathsManagement.ProfileAlertToneSourcePath). No public tone is shipped.
CREATE TABLE tabCustomAlertTone (ID VARCHAR(64), ToneAlias VARCHAR(32), SourceFileName VARCHAR(260), ToneFileName VARCHAR(260));
