<?xml version="1.0" encoding="utf-8"?>
<ServiceSetting>
  <EntryPoint>Zenlerix.exe</EntryPoint>
  <Version>1.10.0.0</Version>
  <UpdateExeVersion>1.0.0.0</UpdateExeVersion>
  <DbVersion>1.2.0.0</DbVersion>
  <UpdateHostDirUrl>http://{host}/update</UpdateHostDirUrl>
  <SocketIP>127.0.0.1</SocketIP>
  <SocketPort>9000</SocketPort>
</ServiceSetting>
