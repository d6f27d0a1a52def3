Security.dll: src/*.cs
	mcs -t:library -r:System.Web -out:$@ $^

test: Security.dll
	mcs -r:System.Web -r:Security.dll -out:Tests.exe tests/*.cs
	mono Tests.exe
