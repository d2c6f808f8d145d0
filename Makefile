HostConsole.exe: src/*.cs src/App.config
	mcs -out:$@ -r:System.Configuration -r:System.ServiceModel src/*.cs
	cp src/App.config $@.config

test: HostConsole.exe
	(sleep 9; echo) | mono HostConsole.exe | grep -q Bye & curl -s --retry 5 --retry-connrefused -H 'Content-Type: application/soap+xml' -d '<s:Envelope xmlns:s="http://www.w3.org/2003/05/soap-envelope" xmlns:a="http://www.w3.org/2005/08/addressing"><s:Header><a:Action>http://tempuri.org/HermineService/Echo</a:Action></s:Header><s:Body><Echo xmlns="http://tempuri.org/"><text>hi</text></Echo></s:Body></s:Envelope>' http://localhost:8733/Hermine | grep -q 'Result>hi<' && wait $$!
