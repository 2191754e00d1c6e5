// A stand-in for China UMS's servers (payment API, merchant self-registration platform, fund-service API),
// for runs and tests here: China UMS can't be reached. It checks each request's signature as the server would,
// keeps what it is sent in memory only and answers from it.
// Start: dotnet run --project stubs/ChinaUmsStandIn -- --urls http://127.0.0.1:5080
ChinaUmsStandIn.StandIn.Build(args).Run();
